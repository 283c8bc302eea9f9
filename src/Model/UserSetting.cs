/*
 * Keeps a player's progress (a count of played pictures and two grade-unlock flags) in a small
 * binary file in the user's application data folder. SaveSetting writes the three values in a
 * fixed order (int, bool, bool), and GetSetting reads them back in that same order, so the two
 * methods must change together. When the file is missing or any error occurs while reading it,
 * GetSetting returns all-default values and first tries to delete the bad file.
 */
using System;
using System.IO;

namespace MeiNvPinTu.Model
{
    [Serializable]
    public class UserSetting
    {
        //设置文件的路径名，放在当前用户的应用程序数据文件夹里，普通用户也能写入
        public static readonly string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "win1.0.ldl");

        private int hadPlayPicNum;
        /// <summary>
        /// 玩了多少个美女了
        /// </summary>
        public int HadPlayPicNum
        {
            get { return hadPlayPicNum; }
            set { hadPlayPicNum = value; }
        }

        private bool showMiddleGrade;
        /// <summary>
        /// 是否可以玩中级图
        /// </summary>
        public bool ShowMiddleGrade
        {
            get { return showMiddleGrade; }
            set { showMiddleGrade = value; }
        }


        private bool showHightGrade;
        /// <summary>
        /// 是否可以玩高级图 
        /// </summary>
        public bool ShowHightGrade
        {
            get { return showHightGrade; }
            set { showHightGrade = value; }
        }

        /// <summary>
        /// 保存设置，也就是把此类的数据写入设置文件
        /// </summary>
        public void SaveSetting()
        {
            // CreateDirectory does nothing when the folder already exists; it makes sure the
            // FileStream below can create the file.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            // FileMode.Create truncates any existing file, so it holds only the latest 6 bytes: a
            // 4-byte int followed by two 1-byte booleans.
            using (FileStream fs = new FileStream(ConfigPath, FileMode.Create))
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                bw.Write(HadPlayPicNum);
                bw.Write(ShowMiddleGrade);
                bw.Write(ShowHightGrade);
            }
        }


        /// <summary>
        /// Loads the saved settings, falling back to zero and false values instead of throwing.
        /// </summary>
        public static UserSetting GetSetting()
        {
            try
            {
                //如果设置文件不存在。
                if (!File.Exists(ConfigPath))
                {
                    UserSetting u1 = new UserSetting();
                    u1.HadPlayPicNum = 0; ;
                    u1.ShowHightGrade = false;
                    u1.ShowMiddleGrade = false;
                    return u1;
                }

                UserSetting u = new UserSetting();
                using (FileStream fs = new FileStream(ConfigPath, FileMode.Open))
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // A file shorter than 6 bytes makes a read throw, which lands in the catch
                    // below.
                    u.HadPlayPicNum = br.ReadInt32();
                    u.ShowMiddleGrade = br.ReadBoolean();
                    u.ShowHightGrade = br.ReadBoolean();
                }
                return u;
            }
            catch
            {
                try
                {
                    // If the delete also fails, the inner catch still returns the same defaults.
                    File.Delete(ConfigPath);
                }
                catch
                {
                    UserSetting u1 = new UserSetting();
                    u1.HadPlayPicNum = 0; ;
                    u1.ShowHightGrade = false;
                    u1.ShowMiddleGrade = false;
                    return u1;
                }
                UserSetting u2 = new UserSetting();
                u2.HadPlayPicNum = 0; ;
                u2.ShowHightGrade = false;
                u2.ShowMiddleGrade = false;
                return u2;
            }
        }

    }
}
