// Stand-in for Tjhqj Save "": stores a car's record (b_clk) the client hands over, as Save "1111".
using Ixvonix.Common;

namespace Ixvonix.Server
{
    public partial class Tjhqj : Manager
    {
        public Result Save_(string station, object[] args)
        {
            return Save_1111(station, args);
        }
    }
}
