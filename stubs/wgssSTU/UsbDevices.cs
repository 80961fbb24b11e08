// Stand-in for wgssSTU.UsbDevices, the Wacom STU SDK's list of signature pads plugged in by USB
// (a device). No pad can be reached here: the list is always empty.
using System;
using System.Collections;

namespace wgssSTU
{
    public class UsbDevices : IEnumerable
    {
        public int Count
        {
            get { return 0; }
        }

        public IUsbDevice this[int index]
        {
            get { throw new ArgumentOutOfRangeException("index", "Aucune tablette de signature connectée"); }
        }

        public IEnumerator GetEnumerator()
        {
            return new IUsbDevice[0].GetEnumerator();
        }
    }
}
