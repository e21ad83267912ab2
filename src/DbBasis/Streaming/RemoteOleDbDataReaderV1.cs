using System;
using System.Collections;
using System.Data;

namespace PrireNex.DbBasis.Streaming
{
    /// <summary>
    /// Streams the rows of a server reader to the client in blocks. Each block is read into a
    /// fresh copy of the schema table, so the rows handed out are typed rows of that table.
    /// </summary>
    public class RemoteOleDbDataReaderV1 : IDisposable
    {
        private readonly IDataReader reader;
        private readonly DataTable schema;

        public RemoteOleDbDataReaderV1(IDataReader reader, DataTable schema)
        {
            this.reader = reader;
            this.schema = schema;
        }

        /// <summary>
        /// Enumerates all rows, reading blockSize rows at a time from the server. state belongs to
        /// the remote protocol; a local reader needs none.
        /// </summary>
        public IEnumerable CreateReaderSideEnumerable(int blockSize, object state = null)
        {
            bool more = true;
            while (more)
            {
                DataTable block = schema.Clone();
                block.BeginLoadData();
                for (int i = 0; i < blockSize && (more = reader.Read()); i++)
                {
                    DataRow row = block.NewRow();
                    for (int f = 0; f < reader.FieldCount; f++)
                        if (block.Columns.Contains(reader.GetName(f)))
                            row[reader.GetName(f)] = reader.GetValue(f);
                    block.Rows.Add(row);
                }
                block.EndLoadData();
                foreach (DataRow row in block.Rows)
                    yield return row;
            }
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
