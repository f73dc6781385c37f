<%@ Page Language="C#" %>
<%@ Import Namespace="Microformats.Controls" %>
<script runat="server">
    // Mono's page compiler can't take a DateTime as a markup attribute, so the dates are set here.
    protected void Page_Load(object sender, EventArgs e)
    {
        var dates = new DateCollection();
        dates.Dates.Add(new StartDate { DateTime = new DateTime(2009, 3, 5, 14, 30, 0) });
        dates.Dates.Add(new EndDate { DateTime = new DateTime(2009, 3, 6, 16, 0, 0), Format = "{0:MMM d, yyyy}" });
        Event.Properties.Add(dates);
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Microformats example</title></head>
<body>
    <mf:hCard ID="Card" runat="server">
        <Properties>
            <mf:NameCollection>
                <Names>
                    <mf:Name PreferredName="true" Url="http://example.com/ada">
                        <NamePropertyCollection>
                            <mf:NameProperty Type="HonorificPrefix" Value="Dr." />
                            <mf:NameProperty Type="GivenName" Value="Ada" />
                            <mf:NameProperty Type="AdditionalName" Value="King" />
                            <mf:NameProperty Type="FamilyName" Value="Lovelace" SortString="true" />
                        </NamePropertyCollection>
                    </mf:Name>
                </Names>
            </mf:NameCollection>
            <mf:TeleCommunicationCollection>
                <TeleCommunications>
                    <mf:Telephone Type="Cell" Preferred="true" Value="555 0100" />
                    <mf:Email Type="Internet" Value="ada@example.com" />
                </TeleCommunications>
            </mf:TeleCommunicationCollection>
            <mf:CompanyCollection List="true">
                <Companies>
                    <mf:Company PreferredName="true" Name="Engines" Unit="Research" Url="http://example.com/e">
                        <AddressCollection>
                            <Addresses>
                                <mf:Address>
                                    <AddressContainerCollection>
                                        <mf:AddressContainer>
                                            <AddressPropertyCollection>
                                                <mf:AddressProperty Type="Locality" Value="London" />
                                            </AddressPropertyCollection>
                                        </mf:AddressContainer>
                                    </AddressContainerCollection>
                                </mf:Address>
                            </Addresses>
                        </AddressCollection>
                    </mf:Company>
                    <mf:Company Name="Babbage" />
                </Companies>
            </mf:CompanyCollection>
            <mf:CardAddresses>
                <Addresses>
                    <mf:Address Type="Home" Label="true" StateCode="true" CountryCode="true">
                        <AddressContainerCollection>
                            <mf:AddressContainer HtmlTag="P">
                                <AddressPropertyCollection>
                                    <mf:AddressProperty Type="PostOfficeBox" Value="PO Box 12" />
                                    <mf:AddressProperty Type="StreetAddress" Value="1 Main St" HtmlTag="Span" />
                                    <mf:AddressProperty Type="Locality" Value="Austin" />
                                    <mf:AddressProperty Type="Region" Value="texas" />
                                    <mf:AddressProperty Type="PostalCode" Value="78701" />
                                    <mf:AddressProperty Type="CountryName" Value="Canada" />
                                </AddressPropertyCollection>
                            </mf:AddressContainer>
                        </AddressContainerCollection>
                    </mf:Address>
                </Addresses>
            </mf:CardAddresses>
            <mf:CardGeo>
                <Coordinates>
                    <mf:Latitude Text="37.386" Value="37.38601" />
                    <mf:Longitude Text="-122.082" HtmlTag="Span" />
                </Coordinates>
            </mf:CardGeo>
            <mf:MessagingCollection>
                <Messaging>
                    <mf:Skype Action="Call" NameOrNumber="ada" />
                    <mf:ICQ ICQNumber="12345" />
                    <mf:IMPP Type="AIM" InstantMessageName="ada" />
                    <mf:XMPP Type="Jabber" InstantMessageName="ada@example.com" />
                </Messaging>
            </mf:MessagingCollection>
        </Properties>
    </mf:hCard>

    <mf:hCalendar ID="Event" runat="server">
        <Properties>
            <mf:Summary Value="Launch" />
            <mf:Description Value="The first run" />
            <mf:Location Value="London" />
            <mf:Url Value="http://example.com/launch" />
            <mf:CalendarGeo>
                <Coordinates>
                    <mf:Latitude Text="51.5" />
                    <mf:Longitude Text="-0.12" />
                </Coordinates>
            </mf:CalendarGeo>
        </Properties>
    </mf:hCalendar>

    <mf:XFNLink ID="Friend" runat="server" NavigateUrl="http://example.com/ada" Text="Ada">
        <XFN Identity="true" FriendShip="Friend" Physical="true" Geographical="Neighbor" Family="Sibling">
            <ProfessionalCollection>
                <mf:ProfessionalCollection Professional="Colleague" />
                <mf:ProfessionalCollection Professional="CoWorker" />
            </ProfessionalCollection>
            <RomanticCollection>
                <mf:RomanticCollection Romantic="Muse" />
                <mf:RomanticCollection Romantic="Crush" />
            </RomanticCollection>
        </XFN>
    </mf:XFNLink>
</body>
</html>
