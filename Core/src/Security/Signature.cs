/*
 * Declares a Signature class with no members other than a public parameterless constructor.
 */
using System.Security.Cryptography;

namespace Core.Security
{
    public class Signature
    {

        #region Constructor

        public Signature()
        { }

        #endregion Constructor
    }
}
