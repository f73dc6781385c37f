/*
 * Defines a structured personal name with class "n". Its parts are stored in a
 * NamePropertyCollection, and each NameProperty pairs a NameTypes role with a text value and a
 * sort flag.
 */
using Microformats.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.UI;

namespace Microformats.Controls
{
    /// <summary>
    /// One part of a name, such as a given or family name.
    /// </summary>
    public class NameProperty
    {
        #region Properties

        [Category("Name Parameter"),
        Description("Specifies the name type."), Browsable(true),
        ]
        public NameTypes Type { get; set; }

        [Category("Name Parameter"), Browsable(true), Description("Specifies the name value.")]
        public string Value { get; set; }

        [Category("Name Parameter"), Browsable(true), Description("Specifies the name to sort by.")]
        public bool SortString { get; set; }
        #endregion
    }

    public class Name : Identification
    {
        #region Constructor

        public Name()
        {
            ClassName = "n";
            // Starts empty so inner markup can add parts directly.
            NamePropertyCollection = new NamePropertyCollection();
        }

        #endregion

        #region Properties

        [Category("Behavior"), Description("Name properties"), Browsable(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        Editor(typeof(CollectionEditor), typeof(UITypeEditor)),
        ]
        public NamePropertyCollection NamePropertyCollection { get; set; }

        #endregion Properties

    }
}
