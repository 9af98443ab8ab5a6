// Stand-in for the game's servers: starts the CDN, login server and gateway stand-ins on loopback and stops them.
using System;
using System.Net;

namespace GameServer
{
    public class StandIn : IDisposable
    {
        public Cdn Cdn { get; private set; }                    // null when no CdnRoot was given
        public LoginGateway Server { get; private set; }
        public WebCenter Web { get; private set; }              // null when no WebRoot was given

        public static StandIn Start(StandInOptions options)
        {
            IPAddress address = IPAddress.Parse(options.Address);
            StandIn standIn = new StandIn();
            standIn.Server = new LoginGateway(address, options.LoginPort, World.Load(), options.Log);
            if (options.CdnRoot != null)
            {
                standIn.Cdn = new Cdn(options.CdnRoot, address, options.CdnPort, options.Log);
            }
            if (options.WebRoot != null)
            {
                standIn.Web = new WebCenter(options.WebRoot, address, options.WebPort, options.Log);
            }
            options.Log?.Invoke("[stand-in] login " + options.Address + ":" + standIn.Server.LoginPort + ", gateway " + standIn.Server.GatewayPort
                + (standIn.Cdn != null ? ", cdn " + standIn.Cdn.Url + " serving " + options.CdnRoot : string.Empty)
                + (standIn.Web != null ? ", web center port " + standIn.Web.Port + " storing in " + options.WebRoot : string.Empty));
            return standIn;
        }

        public void Dispose()
        {
            Server.Dispose();
            Cdn?.Dispose();
            Web?.Dispose();
        }
    }
}
