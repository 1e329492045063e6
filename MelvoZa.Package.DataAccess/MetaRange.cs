namespace MelvoZa.Package.DataAccess
{
    /// <summary>
    /// Metadata category codes. The explicit values 10 to 14 stay fixed even if the members are
    /// reordered, so stored codes keep their meaning.
    /// </summary>
    public enum MetaRange
    {
        /// <summary>
        /// The metadata in use (the default range of the metadata value providers); no stored code
        /// </summary>
        InUseMetaData = 0,
        /// <summary>
        /// The doc
        /// </summary>
        DOC = 10,
        /// <summary>
        /// The form
        /// </summary>
        FORM = 11,
        /// <summary>
        /// The org
        /// </summary>
        ORG = 12,
        /// <summary>
        /// The wf
        /// </summary>
        WF = 13,
        /// <summary>
        /// The other
        /// </summary>
        OTHER = 14
    }
}
