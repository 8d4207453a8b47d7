/*
 * Each call raises one PushEvents event carrying the given ID and returns 1 whether or not anyone
 * listens.
 */
using Crestron.SimplSharp;
using System.Net.Sockets;

namespace DCGwEoIPProcessor
{
    public class DCGWEventHandler
    {
        public int EventCheck(string eventID)
        {
            PushEvents newEvent = new PushEvents();
            newEvent.DCGwEoIPMessage(eventID);
            return 1;
        }//EventCheck

    }//class end
}
