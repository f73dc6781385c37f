namespace Microformats.Enums
{
    /// <summary>
    /// The parts of a structured name, following the vCard order.
    /// </summary>
    public enum NameTypes
    {
        /// <summary>
        /// prefixes are also referred to as 'the sir's or madam's'
        /// </summary>
        HonorificPrefix,
        /// <summary>
        /// First name.
        /// </summary>
        GivenName,
        /// <summary>
        /// Middle name
        /// </summary>
        AdditionalName,
        /// <summary>
        /// Last name or surname
        /// </summary>
        FamilyName,
        /// <summary>
        /// MA, MD, BSC
        /// </summary>
        HonorificSuffix
    }
}
