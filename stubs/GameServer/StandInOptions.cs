// Stand-in for the game's servers: the settings the CDN, login server and gateway stand-ins start with.
using System;

namespace GameServer
{
    public class StandInOptions
    {
        public string Address = "127.0.0.1";    // the address all three listen on (and the gateway address 001002 gives)
        public string CdnRoot;                  // folder the CDN serves; null = no CDN
        public int CdnPort;                     // 0 = a free port (see StandIn.Cdn.Port)
        public string WebRoot;                  // folder the web center stores avatars in; null = no web center
        public int WebPort;                     // 0 = a free port (see StandIn.Web.Port)
        public int LoginPort;                   // 0 = a free port (the gateway always takes one)
        public Action<string> Log = Console.WriteLine;
    }
}
