/*
 * Declares fax customer management on two levels: customers with a name, number and type, and
 * number entries tied to a customer id and a type name. Create calls return the new id through an
 * out parameter; every lookup except the one by id returns a list, even for name or number
 * searches.
 */
namespace MelvoZa.Managers.Organization
{
    using MelvoZa.Data.DataEntities;
    using System.Collections.Generic;

    public interface IEDoc2FaxCustomerManager
    {
        int CreateCustomer(string faxCustomerName, string faxNumber, string faxType, out int id);

        int ChangeCustomer(int id, string faxCustomerName, string faxNumber, string faxType);

        int DeleteCustomer(int id);

        int GetAllCustomer(out List<DmsFaxCustomerDataEntity> listCustomerEntity);

        int GetFaxCustomerById(int id, out DmsFaxCustomerDataEntity entity);

        int GetFaxCustomerByCustomerName(string customerName, out List<DmsFaxCustomerDataEntity> listEntity);

        int GetFaxCustomerByFaxNumber(string faxNumber, out List<DmsFaxCustomerDataEntity> listEntity);

        int GetFaxCustomerByCustomerNameAndType(string customerName, string faxType, out List<DmsFaxCustomerDataEntity> listEntity);

        int GetFaxCustomerNoByCustomerId(int customerId, string typeName, out List<DmsFaxCustomerNoDataEntity> listEntity);

        /// <summary>
        /// Creates an entry under customerId; ChangeFaxCustomerNo takes the same fields plus the
        /// entry id.
        /// </summary>
        int CreateFaxCustomerNo(int customerId, string typeName, string faxNumber, out int id);

        int ChangeFaxCustomerNo(int id, int customerId, string typeName, string faxNumber);

        int DeleteFaxCustomerNo(int id);

        int GetFaxCustomerPages(string faxCustomerName, out List<DmsFaxCustomerDataEntity> listCustomerEntity);

        /// <summary>
        /// Looks up number entries, not customers, by fax number.
        /// </summary>
        int GetFaxCustmoerNoByFaxNum(string faxNum, out List<DmsFaxCustomerNoDataEntity> listEntity);
    }
}
