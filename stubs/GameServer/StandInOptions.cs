// Stand-in for the game's servers: the settings the CDN, login server and gateway stand-ins start with.
using System;

namespace GameServer
{
    public class StandInOptions
    {
        public string Address = "127.0.0.1";    // the address all three listen on (and the gateway address 001002 gives)
        public string CdnRoot;                  // folder the CDN serves; null = no CDN
        public int CdnPort;                     // 0 = a free port (see StandIn.Cdn.Port)
        public int LoginPort;                   // 0 = a free port
        public int GatewayPort;                 // 0 = a free port
        public string WorldFile;                // null = the world.json shipped with the stand-in
        public string LoginFailDesc;            // set: 001001 is answered with authResult = fail and this errorDesc
        public Action<string> Log = Console.WriteLine;
    }
}
