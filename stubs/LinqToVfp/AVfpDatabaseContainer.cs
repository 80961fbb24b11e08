// Stand-in for LinqToVfp (AVfpDatabaseContainer, VfpQueryProvider, IEntityTable): the old FoxPro
// tables cannot be read here, so every table that the provider hands out is empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace LinqToVfp
{
    public abstract class AVfpDatabaseContainer : IDisposable
    {
        protected AVfpDatabaseContainer(string connectionString)
        {
            Provider = new VfpQueryProvider(connectionString);
        }

        public VfpQueryProvider Provider { get; private set; }

        public void Dispose()
        {
        }
    }

    public class VfpQueryProvider
    {
        public VfpQueryProvider(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        /// <summary>
        /// Nothing is ever written to Log in this stub, whereas the LinqToVfp provider writes the
        /// SQL it sends to it.
        /// </summary>
        public TextWriter Log { get; set; }

        public IEntityTable<T> GetTable<T>(string tableId)
        {
            // Only the name is kept: queries run in memory over an empty list rather than as
            // FoxPro SQL.
            return new EntityTable<T>(tableId);
        }

        /// <summary>A writer that sends what it is given to the debugger output.</summary>
        public static TextWriter CreateDebuggerWriter()
        {
            return new DebuggerWriter();
        }

        private class DebuggerWriter : TextWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }

            public override void Write(char value)
            {
                Debug.Write(value);
            }

            public override void Write(string value)
            {
                Debug.Write(value);
            }
        }
    }

    public interface IEntityTable<T> : IQueryable<T>
    {
        string TableId { get; }
    }

    internal class EntityTable<T> : IEntityTable<T>
    {
        private readonly IQueryable<T> lignes = new List<T>().AsQueryable();

        public EntityTable(string tableId)
        {
            TableId = tableId;
        }

        public string TableId { get; private set; }

        public Type ElementType
        {
            get { return lignes.ElementType; }
        }

        public Expression Expression
        {
            get { return lignes.Expression; }
        }

        public IQueryProvider Provider
        {
            get { return lignes.Provider; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return lignes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lignes.GetEnumerator();
        }
    }
}
