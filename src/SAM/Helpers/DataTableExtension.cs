/*
 * Splits a DataTable lazily into successive tables with the same schema and at most chunkSize rows
 * each; for example, 25 rows with size 10 give chunks of 10, 10 and 5.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SAM.Helpers
{
    public static class DataTableExtension
    {
        public static IEnumerable<DataTable> Chunkify(this DataTable table, int chunkSize)
        {
            for (int i = 0; i < table.Rows.Count; i += chunkSize)
            {
                var Chunk = table.Clone();

                foreach (DataRow Row in table.Select().Skip(i).Take(chunkSize))
                {
                    Chunk.ImportRow(Row);
                }

                yield return Chunk;
            }
        }
    }
}
