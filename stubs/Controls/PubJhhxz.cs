// Stand-in for the client framework's plan picker PubJhhxz: the station's approved car requests of
// the date whose number starts with the typed text and that still have cs cars unplanned.
using Ixvonix.Client.PresentationService;
using Ixvonix.Server;

namespace Ixvonix.Client.Controls
{
    public partial class PubJhhxz : PubXz
    {
        public int ReadData(string qjrq, string jhh, int cs)
        {
            Text = "计划号选择";
            return List(Db.Table("SELECT a.* FROM hy_yh5 a WHERE a.zcrq = @p0 AND a.fz = @p1 AND a.pzycfh LIKE upper(@p2) || '%' " +
                "AND coalesce(a.pzcs, 0) - (SELECT count(*) FROM hy_zxqj b WHERE b.jhid = a.pk) >= @p3 ORDER BY a.pzycfh",
                qjrq, Srv.OnlineUser.StationCode, jhh, cs));
        }
    }
}
