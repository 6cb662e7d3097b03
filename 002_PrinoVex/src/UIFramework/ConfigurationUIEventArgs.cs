/*
 * Event-argument types: one carries a public stop-export flag, the other wraps an XPListViewGroup
 * that handlers can read or replace.
 */
using System;

namespace PrinoVex.UIFramework
{
    public class CancelExportEventArgs : EventArgs
    {

        public bool m_bStopExport;
        
        public CancelExportEventArgs()
        {
            // Starts true, so a new instance signals stopping unless the flag is cleared.
            m_bStopExport = true;
        }
    }

    public class ListViewGroupEventArgs : EventArgs
    {
        private XPListViewGroup mItem;

        public ListViewGroupEventArgs(XPListViewGroup item)
        {
            mItem = item;
        }

        public XPListViewGroup Item
        {
            get { return mItem; }
            set { mItem = value; }
        }
    }
}
