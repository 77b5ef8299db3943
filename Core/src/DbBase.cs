/*
 * Base class for data-access classes that run a stored procedure with name/value arguments. The
 * result comes back as a DataTable or as objects that fill themselves from a data reader. It holds
 * one IDB, which a subclass sets through DAO or which the first Search creates as a DataFactory.
 * Get and GetAll run whatever command was prepared before them, so a command and its parameters
 * must be set up before either is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Core
{
    public class DbBase
    {
        #region IDAL<T> Members
        #region Variable members
        /// <summary>
        /// Stays null until a subclass assigns DAO or a Search call creates a DataFactory; Get and
        /// GetAll do not create it themselves.
        /// </summary>
        private IDB _idb = null;
        #endregion
        #region Properties

        protected IDB DAO
        {
            get
            {
                return _idb;
            }
            set
            {
                _idb = value;
            }
        }
        #endregion
        #region Search methods

        public DataTable Search(string storedProcName, params object[] conditions)
        {
            if (conditions.Length % 2 != 0)
            {
                throw new Exception("Tham số tìm kiếm không hợp lệ! Phải là cặp <tên tham số, giá trị>.");
            }

            if (_idb == null)
                _idb = new DataFactory();
            try
            {
                //Prepair SP
                _idb.PrepairSP(storedProcName);

                //Add parameter
                for (int i = 0; i < conditions.Length; i++)
                {
                    // The first index expression increments i, so conditions[i] reads the value,
                    // and together with the loop's own increment each pass moves two places.
                    // Starting at i=0, the name is conditions[0], the value is conditions[1] and
                    // the next pass starts at 2. A name that is not a string becomes null through
                    // as.
                    _idb.AddParameter(conditions[i++] as string, conditions[i]);
                }

                //return
                return _idb.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks and binds the arguments the same way as the untyped Search, then turns the rows
        /// into objects through GetAll.
        /// </summary>
        public List<T> Search<T>(string storedProcName, params object[] conditions)
            where T : IPopulatable<T>, new()
        {
            if (conditions.Length % 2 != 0)
            {
                throw new Exception("Tham số tìm kiếm không hợp lệ! Phải là cặp <tên tham số, giá trị>.");
            }

            if (_idb == null)
                _idb = new DataFactory();
            try
            {
                //Prepair SP
                _idb.PrepairSP(storedProcName);

                //Add parameter
                for (int i = 0; i < conditions.Length; i++)
                {
                    _idb.AddParameter(conditions[i++] as string, conditions[i]);
                }

                //return
                return GetAll<T>();
            }
            catch (Exception)
            {
                throw;
            }
        }



        #endregion

        #region Get methods

        /// <summary>
        /// Reads only the first row. When the reader has no rows it returns default(T), which is
        /// null for reference types.
        /// </summary>
        public T Get<T>() where T : IPopulatable<T>, new()
        {
            T item = new T();

            try
            {
                //Execute to Reader
                IDataReader reader = _idb.ExecToReader();

                //Read 
                if (reader.Read())
                {
                    // The result of Populate replaces the template item, so Populate may return
                    // either a new instance or the item itself.
                    item = item.Populate(reader);
                }
                else
                {
                    item = default(T);
                }

                //Close reader 
                reader.Close();

                return item;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<T> GetAll<T>() where T : IPopulatable<T>, new()
        {
            List<T> items = new List<T>();

            try
            {
                // One instance is created and its Populate is called for every row. Each row gets
                // its own object only if Populate returns a new instance.
                T item = new T();

                //Execute to Reader
                IDataReader reader = _idb.ExecToReader();

                //Read 
                while (reader.Read())
                {
                    items.Add(item.Populate(reader));
                }

                //Close reader 
                reader.Close();

                return items;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
        #endregion

    }
}
