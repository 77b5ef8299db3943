/*
 * Contract for a typed data-access object over T: add, update, delete, fetch, list and search,
 * plus the IDB it uses, which can be set from outside.
 */
using System.Collections.Generic;
using System.Data;
namespace Core
{
    public interface IDAL<T>
    {
        #region Methods
        object Add(T item);
        object Update(T item);
        object Delete(T item);
        T Get(T item);
        DataTable GetAll();
        List<T> GetAllList();

        DataTable Search(params object[] conditions);
        List<T> SearchList(params object[] conditions);
        #endregion

        IDB DbFactory { set; get; }
    }
}
