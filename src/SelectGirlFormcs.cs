/*
 * Startup form that lists fifteen preview pictures, covers and disables those not yet unlocked,
 * and opens one reused ChuJiGameForm as a modal dialog for the clicked picture. CurPlayingIndex
 * and GameSetting are static so the game form can read the current picture and save progress.
 * After a solved game, the list is rebuilt to show newly unlocked pictures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MeiNvPinTu.Model;
using MeiNvPinTu.Properties;

namespace MeiNvPinTu
{
    public partial class SelectGirlFormcs : Form
    {
        public static int CurPlayingIndex = -1;
 
        public static UserSetting GameSetting;

        public SelectGirlFormcs()
        {
            InitializeComponent();
        }

       

        private void SelectGirlFormcs_Load(object sender, EventArgs e)
        {
            RefAllPictures();
        }

        void RefAllPictures()
        {
            //释放上次的图片框和它们的图片
            for (int i = Flp_初级.Controls.Count - 1; i >= 0; i--)
            {
                PictureBox old = Flp_初级.Controls[i] as PictureBox;
                old.Image.Dispose();
                old.Dispose();
            }
            Flp_初级.Controls.Clear();
            Image zheDang = Resources.初级_遮挡;
            var imgs = new List<Image>();
            imgs.Add(Resources.初级_1);
            imgs.Add(Resources.初级_2);
            imgs.Add(Resources.初级_3);
            imgs.Add(Resources.初级_4);
            imgs.Add(Resources.初级_5);
            imgs.Add(Resources.初级_6);
            imgs.Add(Resources.初级_7);
            imgs.Add(Resources.初级_8);
            imgs.Add(Resources.初级_9);
            imgs.Add(Resources.初级_10);
            imgs.Add(Resources.初级_11);
            imgs.Add(Resources.初级_12);
            imgs.Add(Resources.初级_13);
            imgs.Add(Resources.初级_14);
            imgs.Add(Resources.初级_15);
            for (int i = 0; i < imgs.Count; i++)
            {
                var pic = new PictureBox();
                pic.Image = imgs[i];
                pic.Height = Flp_初级.Height - 1;
                // Width splits the panel evenly, for example 850 / 15 = 56 pixels each; Tag holds
                // the picture index that later becomes CurPlayingIndex.
                pic.Width = Flp_初级.Width / imgs.Count;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Padding = Padding.Empty;
                pic.Margin = Padding.Empty;
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.Tag = i;
                pic.Click += picBox_Click;
                Flp_初级.Controls.Add(pic);
            }
 
            GameSetting = UserSetting.GetSetting();

            // Pictures 0 through HadPlayPicNum stay playable; with HadPlayPicNum 3, boxes 4 to 14
            // get the cover image and are disabled.
            for (int i = GameSetting.HadPlayPicNum + 1; i < Flp_初级.Controls.Count; i++)
            {
                PictureBox pic = Flp_初级.Controls[i] as PictureBox;
                pic.Image.Dispose();
                pic.Image = zheDang;
                pic.Enabled = false;
            }


        }
        /// <summary>
        /// One game form lives for the whole session, and its board is rebuilt only for a different
        /// picture, so reopening the same picture keeps the tile layout as it was left.
        /// </summary>
        ChuJiGameForm cjGameForm = new ChuJiGameForm();
        void picBox_Click(object sender, EventArgs e)
        {
            var picBox = sender as PictureBox;
            // The warning is skipped when nothing has been played yet, when the last game was
            // solved, or when the same picture is clicked again; Equals compares the int with the
            // boxed Tag.
            if (cjGameForm.HadTongGuan || CurPlayingIndex == -1 ||CurPlayingIndex.Equals(picBox.Tag))
            {
               
            }
            else
            {

                DialogResult isSelect = MessageBox.Show(this, "玩其它关卡将导致丢失您刚刚未完成的游戏,确认么?", "", MessageBoxButtons.YesNo);
                if (isSelect != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }
            cjGameForm.MainPic = picBox.Image;
            if (CurPlayingIndex == -1 || !CurPlayingIndex.Equals(picBox.Tag))
            {
                cjGameForm.RefPicture();
            }
            CurPlayingIndex = (int)picBox.Tag;
            Hide();
            // ShowDialog blocks until the game form closes, so the list stays hidden only while
            // playing.
            cjGameForm.ShowDialog();
            Show();
            if (cjGameForm.HadTongGuan)
            {
              
                RefAllPictures();
            }


          
        }
    }
}
