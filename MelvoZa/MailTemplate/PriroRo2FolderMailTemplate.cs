/*
 * Folder mail template data. FolderMailType names two template categories as string constants.
 * IEDoc2FolderMailTemplate stores one template for a folder, keyed by category, name and language,
 * along with an inherit flag and the id of the folder it inherits from. Properties pass through to
 * protected fields with no checks.
 */
namespace MelvoZa.MailTemplate
{
    /// <summary>
    /// Const values are copied into calling code at compile time, so changing "NotifyMsg" or
    /// "SubscriptionMsg" only takes effect once callers are rebuilt.
    /// </summary>
    public class FolderMailType
    {
        public const string Notify = "NotifyMsg";

        public const string Subscription = "SubscriptionMsg";
    }

    public class IEDoc2FolderMailTemplate
    {
        #region Protected Fields

        protected int _folderId;
        protected string _templateCategory;
        protected string _templateName;
        protected string _languageCode;
        protected string _templateContent;
        protected string _templateTitle;
        protected bool _inherit;
        protected int _inheritFolderId;

        #endregion Protected Fields

        #region Public Properties

        public int FolderId
        {
            get { return _folderId; }
            set { _folderId = value; }
        }

        public string TemplateCategory
        {
            get { return _templateCategory; }
            set { _templateCategory = value; }
        }

        public string TemplateName
        {
            get { return _templateName; }
            set { _templateName = value; }
        }

        public string LanguageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        public string TemplateContent
        {
            get { return _templateContent; }
            set { _templateContent = value; }
        }

        public string TemplateTitle
        {
            get { return _templateTitle; }
            set { _templateTitle = value; }
        }

        /// <summary>
        /// Inherit and InheritFolderId are independent fields; nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        public bool Inherit
        {
            get { return _inherit; }
            set { _inherit = value; }
        }

        public int InheritFolderId
        {
            get { return _inheritFolderId; }
            set { _inheritFolderId = value; }
        }

        #endregion Public Properties
    }
}
