/*
 * Lets a type build an instance of itself from the current row of a data reader.
 */
using System.Data;

namespace Core
{
    public interface IPopulatable<T>
    {
        T Populate(IDataReader reader);
    }
}
