/*
 * Shows one puzzle piece as a picture box that marks selection with a 3D border. On each click it
 * either passes itself to a swap handler or toggles its own selection. A static index shared by
 * all instances records the piece selected last. The owner attaches UnSelected, CheckHasSelected
 * and ChangeWeiZhi; when UnSelected has a subscriber and CheckHasSelected returns true, the click
 * calls ChangeWeiZhi with this piece and then UnSelected instead of toggling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MeiNvPinTu.Uc
{
    public class SmallPic : PictureBox
    {
        #region 事件
        public delegate bool NoParam();
        public event NoParam UnSelected;
        public event NoParam CheckHasSelected;
        public delegate bool SelfSM(SmallPic otherSM);
        public event SelfSM ChangeWeiZhi;
        #endregion

        #region 初始化
        public SmallPic()
        {
            // 设计器支持所必需的
            InitializeComponent();
            _sm = this;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SmallPic _sm;

        /// <summary>
        /// Adds the control to the given container, which then disposes it with its other
        /// components.
        /// </summary>
        public SmallPic(IContainer container)
        {
            ///
            /// 必需的，支持 Windows.Forms 类组合设计器
            ///
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SmallPic
            // 
            this.Click += new System.EventHandler(this.SmallPic_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

        #region 属性
        /// <summary>
        /// Shared by every SmallPic: the SmallPicIndex of the piece selected last, or 0 after a
        /// clear. Piece 0 has that index too, so only HasSelected tells a piece is selected.
        /// </summary>
        private static int _curSelectIndex;

        public static int CurSelectIndex
        {
            get { return _curSelectIndex; }
            set { _curSelectIndex = value; }
        }
        /// <summary>
        /// Position number of this piece, copied into CurSelectIndex when the piece is selected.
        /// </summary>
        private int _smallPicIndex;
        public int SmallPicIndex
        {
            get { return _smallPicIndex; }
            set { _smallPicIndex = value; }
        }
        private bool _hasSelected;

        /// <summary>
        /// Setting true shows a 3D border, and setting false removes it.
        /// </summary>
        public bool HasSelected
        {
            get { return _hasSelected; }
            set
            {
                if (value)
                {
                    BorderStyle = BorderStyle.Fixed3D;
                }
                else
                {
                    BorderStyle = BorderStyle.None;
                }
                _hasSelected = value;
            }
        }
        #endregion

        #region 静态变量
        public static PictureBox[] Pics = null;
        #endregion

        private void SmallPic_Click(object sender, EventArgs e)
        {
            if (UnSelected != null)
            {
                // CheckHasSelected is called whenever UnSelected has a subscriber, so the owner
                // must attach both.
                if (CheckHasSelected())
                {
                    ChangeWeiZhi(this);
                    UnSelected();
                    return;
                }

            }
            // A second click on the selected current piece clears the selection. Any other click
            // selects this piece but leaves HasSelected set on any piece selected before.
            if (HasSelected && CurSelectIndex == SmallPicIndex)
            {
                CurSelectIndex = 0;
                HasSelected = false;
            }
            else
            {
                HasSelected = true;
                CurSelectIndex = SmallPicIndex;
            }
        }
    }
}
