/*
 * Serializable record pairing a fax customer with one fax number and the name of its type.
 */
using System;

namespace MelvoZa.Fax
{

    [Serializable]
    public class FaxCustomerNo
    {
        #region constructors

        public FaxCustomerNo()
        {

        }

        #endregion

        #region Persistent Properties

        /// <summary>
        /// Each property wraps its own private field with no extra logic; binary serialization of a
        /// Serializable type stores these field names, so renaming a field changes the stored
        /// shape.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _faxCustomerId;
        public int FaxCustomerId
        {
            get { return _faxCustomerId; }
            set { _faxCustomerId = value; }
        }
        private string _typeName;
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
        private string _faxNumber;
        public string FaxNumber
        {
            get { return _faxNumber; }
            set { _faxNumber = value; }
        }
        #endregion
    }

}
