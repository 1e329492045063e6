/*
 * Plain entity for one reporting link: an id, a user id, a reporting user, a location and a main
 * flag, each kept in a backing field.
 */
namespace MelvoZa.SyncApi.Model
{
    /// <summary>
    /// 汇报关系实体
    /// </summary>
    public class ReppotUserEntity
    {
        private int _id;
        /// <summary>
        /// String fields start as empty strings, so the parameterless constructor gives non-null
        /// text.
        /// </summary>
        private string _userId = string.Empty;
        private string _reppotUser = string.Empty;
        private string _location = string.Empty;
        /// <summary>
        /// Starts true, so an entity built without arguments counts as the main link.
        /// </summary>
        private bool _IsMain = true;

        public ReppotUserEntity()
        {
        }

        public ReppotUserEntity(int id, string userid, string reppotuser, string location,bool ismain)
        {
            _id = id;
            _userId = userid;
            _reppotUser = reppotuser;
            _location = location;
            // Goes through the IsMain setter instead of the field; the result is the same.
            IsMain = ismain;
        }

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string reppotUser
        {
            get { return _reppotUser; }
            set { _reppotUser = value; }
        }

        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        public bool IsMain
        {
            get
            {
                return _IsMain;
            }

            set
            {
                _IsMain = value;
            }
        }
    }
}
