using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Classe <see cref="C_Groupe"/>.
    /// </summary>
    public class C_Groupe : IDisposable, IEnumerable
    {
        /// <summary>Champ ListSousGroupe.</summary>
        public List<C_SousGroupe> ListSousGroupe;

        /// <summary>
        /// A top-level group that holds a list of sub-groups.
        /// </summary>
        public C_Groupe()
        {
            ListSousGroupe = new List<C_SousGroupe>();
        }

        /// <summary>Champ disposed.</summary>
        private bool _disposed;

        /// <summary>Nouveau handle safe.</summary>
        private SafeHandle handle = new Microsoft.Win32.SafeHandles.SafeFileHandle(System.IntPtr.Zero, true);
        /// <summary>Dispose!</summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Elimination des ressources non gérées.
        /// </summary>
        /// <param name="disposing">If true.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (_disposed) return;
            if (disposing)
            {
                //Free other stateful objects here. 
                handle.Dispose();
                // Clears the list without disposing the sub-groups it contains.
                ListSousGroupe.Clear();
            }
            //Free your own state. 
            _disposed = true;
        }

        public IEnumerator GetEnumerator()
        {
            return ListSousGroupe.GetEnumerator();
        }

        public bool F_MoveNext()
        {
            _position++;
            return _position < ListSousGroupe.Count;
        }

        public void F_Reset()
        {
            // Resets to -1, so the next F_MoveNext starts at index 0.
            _position = -1;
        }

        public object P_Current => ListSousGroupe[_position];

        private int _position = -1;
    }
}
