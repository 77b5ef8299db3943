using System;
using System.Data;
using Xunit;

// Mono can crash when test classes load assemblies on parallel threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Objects.Tests
{
    /// <summary>Small helpers the round trips share.</summary>
    internal static class Rows
    {
        /// <summary>A short unique text for codes and names.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>True when the table holds a row whose column equals the key.</summary>
        public static bool Has(DataTable table, string column, object key)
        {
            Assert(table);
            foreach (DataRow row in table.Rows)
                if (Convert.ToString(row[column]) == Convert.ToString(key))
                    return true;
            return false;
        }

        private static void Assert(DataTable table)
        {
            Xunit.Assert.NotNull(table);
        }
    }
}
