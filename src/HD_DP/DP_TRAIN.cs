/*
 * Holds one record of two strings, two integer codes and a DataRow, and paints it onto a Graphics
 * surface as a small 80x72 tile. DrawSelf draws two text lines at the given point. Below them it
 * draws a picture chosen from Type, then a smaller picture chosen from Zx on top of it. When
 * Selected is true, the same layout is drawn in white over a red background. Each draw stores its
 * point in Location, so Location reflects where the tile was last painted.
 */
using System;
using System.Drawing;
using System.Data;

namespace Ixvonix.Client.CalraLio.HD_DP
{
    public class DP_TRAIN
    {

        #region Property

        public string Ch
        {
            get { return ch; }
            set { ch = value; }
        }

        public string Pm
        {
            get { return pm; }
            set { pm = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Zx
        {
            get { return zx; }
            set { zx = value; }
        }

        /// <summary>
        /// Set only through the constructor or this setter; DrawSelf never reads it.
        /// </summary>
        public DataRow Clk
        {
            get { return clk; }
            set { clk = value; }
        }

        /// <summary>
        /// Stays (0,0) until the first DrawSelf call, which overwrites it with the drawing point.
        /// </summary>
        public Point Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Chooses between the plain black-text branch and the red-background white-text branch in
        /// DrawSelf.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        #endregion

        #region menber properties

        /// <summary>
        /// These initial values matter only for Location and Selected, because the constructor
        /// overwrites the other five.
        /// </summary>
        private string ch = "";
        private string pm = "";
        private int type = 0;
        private int zx = 0;
        private DataRow clk = null;
        private Point location = new Point(0,0);
        private bool selected = false;
        #endregion
        
        /// <summary>
        /// Location and Selected keep their defaults, so a new instance is unselected and at (0,0)
        /// until drawn or set.
        /// </summary>
        public DP_TRAIN(string ch,string pm,int type,int zx,DataRow dr)
        {
            this.ch = ch;
            this.pm = pm;
            this.type = type;
            this.zx = zx;
            this.clk = dr;
        }

        /// <summary>
        /// 绘制自身（按平面位置p来绘制）
        /// </summary>
        /// <param name="g"></param>
        /// <param name="p"></param>
        public void DrawSelf(Graphics g, Point p)
        {

            // Both branches share one layout: text at offsets 0 and 13, the type picture at offset
            // 22 with height 50, and the overlay at (25,32). The picture ends at 22+50=72, so the
            // 80x72 red fill in the selected branch exactly covers the tile. The first text line
            // drops the first three characters of Ch, so Ch must be non-null with at least three
            // characters or Substring throws.
            if (!selected)
            {
                //绘制自身
                g.DrawString(this.ch.Substring(3), new Font("宋体", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134))), Brushes.Black, p);
                // Pm is cut to at most four characters, so "ABCDEF" is drawn as "ABCD" while "AB"
                // is drawn unchanged, 13 units below the first line.
                g.DrawString(this.pm.Length > 4 ? this.pm.Substring(0, 4) : this.pm, new Font("宋体", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134))), Brushes.Black, p + new Size(0, 13));
                Image img = null;
                //车种
                switch (this.type)
                {
                    // Only codes 0 through 7 have a picture; any other Type value leaves img null.
                    case 0:
                        img = Images.敞车;
                        break;
                    case 1:
                        img = Images.盖车;
                        break;
                    case 2:
                        img = Images.罐车;
                        break;
                    case 3:
                        img = Images.平板车;
                        break;
                    case 4:
                        img = Images.敞车重;
                        break;
                    case 5:
                        img = Images.盖车重;
                        break;
                    case 6:
                        img = Images.罐车重;
                        break;
                    case 7:
                        img = Images.平板车重;
                        break;
                    default:
                        img = null;
                        break;
                }
                // With an unmapped Type nothing is drawn here, but the Zx overlay below is still
                // attempted.
                if (img != null)
                    g.DrawImage(img, new Rectangle(p + new Size(0, 22), new Size(80, 50)));

                //作业种别
                switch (this.zx)
                {

                    // Only codes 0 through 5 have an overlay; the same img variable is reused and
                    // reassigned, so the earlier picture does not carry over.
                    case 0:
                        img = Images.dx;
                        break;
                    case 1:
                        img = Images.zzx;
                        break;
                    case 2:
                        img = Images.xw;
                        break;
                    case 3:
                        img = Images.dz;
                        break;
                    case 4:
                        img = Images.zzz;
                        break;
                    case 5:
                        img = Images.zw;
                        break;
                    default:
                        img = null;
                        break;
                }

                // The 30x30 overlay at x offset 25 is horizontally centered in the 80-wide
                // picture, since (80-30)/2=25. Vertically it spans 32 to 62, inside the picture's
                // 22 to 72 band.
                if (img != null)
                    g.DrawImage(img, new Rectangle(p + new Size(25, 32), new Size(30, 30)));
            }
            else
            {
                // The fill runs before any text or image so that they paint on top of the red
                // rectangle.
                g.FillRectangle(Brushes.Red, new Rectangle(p, new Size(80,72)));
                //绘制自身
                g.DrawString(this.ch.Substring(3), new Font("宋体", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134))), Brushes.White, p);
                g.DrawString(this.pm.Length > 4 ? this.pm.Substring(0, 4) : this.pm, new Font("宋体", 9, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134))), Brushes.White, p + new Size(0, 13));
                Image img = null;
                //车种
                switch (this.type)
                {
                    case 0:
                        img = Images.敞车;
                        break;
                    case 1:
                        img = Images.盖车;
                        break;
                    case 2:
                        img = Images.罐车;
                        break;
                    case 3:
                        img = Images.平板车;
                        break;
                    case 4:
                        img = Images.敞车重;
                        break;
                    case 5:
                        img = Images.盖车重;
                        break;
                    case 6:
                        img = Images.罐车重;
                        break;
                    case 7:
                        img = Images.平板车重;
                        break;
                    default:
                        img = null;
                        break;
                }
                if (img != null)
                    g.DrawImage(img, new Rectangle(p + new Size(0, 22), new Size(80, 50)));

                //作业种别
                switch (this.zx)
                {

                    case 0:
                        img = Images.dx;
                        break;
                    case 1:
                        img = Images.zzx;
                        break;
                    case 2:
                        img = Images.xw;
                        break;
                    case 3:
                        img = Images.dz;
                        break;
                    case 4:
                        img = Images.zzz;
                        break;
                    case 5:
                        img = Images.zw;
                        break;
                    default:
                        img = null;
                        break;
                }

                if (img != null)
                    g.DrawImage(img, new Rectangle(p + new Size(25, 32), new Size(30, 30)));
            }
            //更新节点位置
            this.location = p;


        }


    }
}
