/*
 * Cuts MainPic into a WidthCount by HeightCount grid of tiles and shows them as SmallPic controls
 * in the flow panel, whose child order is the board layout. RefPicture must be called with MainPic
 * set before a new game is shown. SmallPic events call back here to test, clear and swap
 * selections. Every tile click checks whether the board is solved and records progress in
 * SelectGirlFormcs's static settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeiNvPinTu.Uc;

namespace MeiNvPinTu
{
    /// <summary>
    /// 初级游戏窗体
    /// </summary>
    public partial class ChuJiGameForm : Form
    {
        public static int WidthCount=4;
        public static int HeightCount = 6;
        Image[] imgs;
        SmallPic[] pics;
        PinTu pintu;
        public Image MainPic;
        /// <summary>
        /// Set when the board is solved and reset by RefPicture; SelectGirlFormcs reads it after
        /// the dialog closes.
        /// </summary>
        public bool HadTongGuan = false;

        public ChuJiGameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the previous tiles and images are disposed and the panel emptied before
        /// new controls are built, and the image is cut before flushPic indexes into imgs.
        /// </summary>
        public void RefPicture()
        {
            HadTongGuan = false;
            //释放上一局的小图片和切好的图
            if (pics != null)
            {
                foreach (SmallPic sm in pics)
                {
                    sm.Dispose();
                }
            }
            if (imgs != null)
            {
                foreach (Image img in imgs)
                {
                    img.Dispose();
                }
            }
            pnl_Main.Controls.Clear();
            InitPics();
            try
            {
                splitImage();
                pintu = new PinTu(WidthCount, HeightCount);
                pintu.SafeNewGame();
                flushPic();
            }
            catch (Exception ex)
            {

            }
        }
        void flushPic()
        {
            for (int i = 0; i < pintu.getMap().Count;i++ )
            {
                // Map entries are 1-based tile numbers. SmallPicIndex is overwritten with the tile
                // number, so the solved check compares each tile's number with its position.
                int value = pintu.getMap()[i] - 1;
                pics[i].Image = imgs[value];
                pics[i].Tag = value;
                pics[i].SmallPicIndex = value;
            }

 
        }
        void splitImage()//切图
        {
            //窗体变形的，要压缩图片
            Bitmap big = new Bitmap(MainPic, pnl_Main.Width-WidthCount, pnl_Main.Height-HeightCount);
            // Subtracting the counts leaves room for one-pixel tile margins. A 412 by 615 panel
            // gives a 408 by 609 bitmap and 102 by 101 tiles, and tile 5 starts at X = 5 % 4 * 102
            // = 102, Y = 5 / 4 * 101 = 101.
            int width = big.Width / WidthCount;
            int heigh = big.Height / HeightCount;
            imgs = new Image[WidthCount * HeightCount];
            for (int i = 0; i < imgs.Length; i++)
            {
                Rectangle rect = new Rectangle(0, 0, width, heigh);
                rect.X = i % WidthCount * width;
                rect.Y = i / WidthCount * heigh;
                imgs[i] = big.Clone(rect,big.PixelFormat);
            }

            big.Dispose();
        }


        public  void InitPics()
        {
            //4*6
            pics = new SmallPic[WidthCount * HeightCount];
            for (int i = 0; i < pics.Length; i++)//初始化所有小图片
            {
                pics[i] = new SmallPic();
                pics[i].BorderStyle = BorderStyle.None;
                pics[i].Padding = Padding.Empty;
                pics[i].Margin = new Padding(1,0, 0, 1);
                // Each 102-pixel tile plus its 1-pixel left margin fits exactly four to a
                // 412-pixel row, so the panel wraps after WidthCount tiles.
                pics[i].Width = (pnl_Main.Width-WidthCount) / WidthCount;
                pics[i].Height = (pnl_Main.Height-HeightCount) / HeightCount;
                pics[i].SizeMode = PictureBoxSizeMode.CenterImage;
                pnl_Main.Controls.Add(pics[i]);
                pics[i].UnSelected += MainForm_UnSelected;
                pics[i].ChangeWeiZhi += MainForm_ChangeWeiZhi;
                pics[i].CheckHasSelected += MainForm_CheckHasSelected;
                pics[i].Click += ChuJiGameForm_Click;
                pics[i].SmallPicIndex = i;
            }
        }

        void ChuJiGameForm_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < pnl_Main.Controls.Count; i++)
            {
                // The board counts as solved only when the control at each panel position i has
                // SmallPicIndex i; the first mismatch ends the check.
                if ((pnl_Main.Controls[i] as SmallPic).SmallPicIndex != i )
                {
                    return;
                }
            }
            HadTongGuan = true;
            // The extra clause appears only when finishing the highest unlocked picture: with both
            // values 2, HadPlayPicNum becomes Math.Max(2, 3) = 3.
            string str = string.Format("恭喜您已经完成拼图{0}", SelectGirlFormcs.GameSetting.HadPlayPicNum.Equals(SelectGirlFormcs.CurPlayingIndex)?",下一关已经开启":string.Empty);
            SelectGirlFormcs.GameSetting.HadPlayPicNum = Math.Max(SelectGirlFormcs.GameSetting.HadPlayPicNum, SelectGirlFormcs.CurPlayingIndex + 1);
            SelectGirlFormcs.GameSetting.SaveSetting();
            MessageBox.Show(str);
        }

        bool MainForm_CheckHasSelected()
        {
            foreach (SmallPic otherSM in pics)
            {
                if (otherSM.HasSelected )
                {
                    return true;
                }
            }
            return false;
        }

        bool MainForm_ChangeWeiZhi(SmallPic otherSM)
        {
            int index = pnl_Main.Controls.GetChildIndex(otherSM);
            int otherIndex = -1;
            foreach (SmallPic sm in pics)
            {
                if (sm.HasSelected)
                {
                    otherIndex = pnl_Main.Controls.GetChildIndex(sm);
                    if (otherIndex.Equals(index))
                    {
                        return false;
                    }
                    // The two moves form a swap: for a b O c d S, moving O to index 5 gives a b c
                    // d S O, then moving S to index 2 gives a b S c d O.
                    pnl_Main.Controls.SetChildIndex(otherSM, otherIndex);
                    pnl_Main.Controls.SetChildIndex(sm, index);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns whether any tile was selected before all borders and selections are cleared.
        /// </summary>
        bool MainForm_UnSelected()
        {
            bool hadShowBorder = false;
            foreach (SmallPic item in pics)
            {
                item.BorderStyle = BorderStyle.None;
                if (item.HasSelected)
                {
                    hadShowBorder = true;
                }
                item.HasSelected = false;
            }
            return hadShowBorder;
        }

        private void ChuJiGameForm_Load(object sender, EventArgs e)
        {
            
 
        }
    }
}
