// Stand-in for the application server's manager Tjhqj. Get with op "" is told apart by the code
// in args[2] ("77", "88", ...): it calls the method named Code<code>(station, args).
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        public Result Get_(string station, object[] args)
        {
            string code = args.Length > 2 && args[2] != null ? args[2].ToString() : "";
            return Dispatch("Code" + code, station, args) ?? Unknown("Get", "code " + code);
        }
    }
}
