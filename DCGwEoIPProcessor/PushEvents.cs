/*
 * Defines a static event carrying a string ID that any PushEvents instance raises, so subscribers
 * attach once to the class.
 */
using System;
using Crestron.SimplSharp;   

namespace DCGwEoIPProcessor
{
    public delegate void DCGwEoIPEventHandler(DCGwEoIPEventArgs e);

    public class DCGwEoIPEventArgs : EventArgs
    {
        public string EventID { get; set; }
        public DCGwEoIPEventArgs() { }
        public DCGwEoIPEventArgs(string eventID)
        {
            EventID = eventID;
        }
    }//class end

    public class PushEvents
    {
        private static CCriticalSection myCriticalSection = new CCriticalSection();
        private static CMutex myMutex = new CMutex();
        public static event DCGwEoIPEventHandler onEventCheck;
        public void DCGwEoIPMessage(string eventID)
        {
            // The local copy keeps the null check and the call on the same delegate if a
            // subscriber detaches in between.
            DCGwEoIPEventHandler handler = onEventCheck;
            if (handler != null)
                handler(new DCGwEoIPEventArgs(eventID));
        }
    }//class end
}
