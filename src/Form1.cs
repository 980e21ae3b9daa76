/*
 * Batch-renames files from a Windows Forms window. Dropped files and folders become rows of a list
 * view. Each tab page holds one way to compute new names: delete text, replace text, insert text,
 * add a number, change letter case or change the extension. Preview runs the method for the
 * selected tab; it reads the source name in column 2 and writes the target in column 3. Execute
 * clears column 3, re-runs the preview, renames every row whose target is non-empty and writes the
 * outcome to column 4. Loading updates a use counter in the registry, and closing swaps in and
 * starts an updater when one is present.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;			//使用dll函数必需Include的命名空间。
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;			//正则表达式的命名空间

namespace ModifyFileExt
{
    /// <summary>
    /// All work runs in event handlers on the UI thread. Previews change only list text; files on
    /// disk are touched only by RenameFile, RenameNewFile and the updater launch.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBoxSource;
        private System.Windows.Forms.ComboBox cmbBoxTarget;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Each row's subitems are fixed by position: [0] row number, [1] folder, [2] source file
        /// name, [3] target name, [4] status text. Every preview method and the rename step index
        /// these positions, so the column order in AddFileToListView must not change.
        /// </summary>
        private System.Windows.Forms.ListView listViewFiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnClearFiles;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnDelFile;
        private System.Windows.Forms.Button btnReplace;
        
        private System.ComponentModel.IContainer components;			//需要使用的组件
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空EToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册RToolStripMenuItem;
        /// <summary>
        /// Not a running counter across clears: AddFileToListView resets it from Items.Count before
        /// each add, and btnDelFile_Click renumbers from 1, so it ends equal to the row count.
        /// </summary>
        int gnListViewNo=0;										//拖入文件后编号
        /// <summary>
        /// Set only in Form1_Load. While it is false, AddFileToListView refuses any file that would
        /// become row 6 or later.
        /// </summary>
        bool gbRegistered = false;								//是否已经注册
        private System.Windows.Forms.CheckBox checkBoxIncludeChild;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageKuoZhanMing;
        private System.Windows.Forms.TabPage tabPageShanChu;
        private System.Windows.Forms.ComboBox cmbBoxShanChu;
        private System.Windows.Forms.TabPage tabPageTiHuan;
        private System.Windows.Forms.TabPage tabPageTianJia;
        private System.Windows.Forms.TabPage tabPageXuHao;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBoxTiHuanCheng;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBoxDaiTiHuan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButtonWei;
        private System.Windows.Forms.RadioButton radioButtonTou;
        private System.Windows.Forms.CheckBox checkBoxBu0;
        private System.Windows.Forms.CheckBox checkBoxDaXiaoXieTiHuan;
        private System.Windows.Forms.CheckBox checkBoxDaXiaoXieShanChu;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownWeiShu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPageDaXiaoXie;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonWJMXiao;
        private System.Windows.Forms.RadioButton radioButtonWJMDa;
        private System.Windows.Forms.RadioButton radioButtonWJM;
        private System.Windows.Forms.RadioButton radioButtonKZM;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonKZMXiao;
        private System.Windows.Forms.RadioButton radioButtonKZMDa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownTianJia;
        private System.Windows.Forms.ComboBox cmbBoxTianJia;
        private System.Windows.Forms.RadioButton radioButtonQuanBu;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonQuanBuXiao;
        private System.Windows.Forms.RadioButton radioButtonQuanBuDa;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonXuHaoCMM;
        private System.Windows.Forms.RadioButton radioButtonXuHaoChaRu;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Mirrors the registry value usetime. It is 1 on first run and the stored count plus one
        /// afterwards.
        /// </summary>
        private int ngUseTime = 1;
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// On first run it creates the key with an empty license and a use count of 1. Otherwise it
        /// checks the stored license and writes back the incremented count, so a stored "4" becomes
        /// 5 in both the field and the registry.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            RegistryKey keyLocalMachine = Registry.LocalMachine;
            // The second argument asks for write access, which the SetValue call further down
            // needs.
            RegistryKey softwareKey = keyLocalMachine.OpenSubKey("SOFTWARE\\Prirevik\\ModifyFileExt", true);
            if (softwareKey == null)
            {
                //创建Key
                softwareKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Prirevik\\ModifyFileExt");
                softwareKey.SetValue("license", "");					//注册 2006.10.01
                softwareKey.SetValue("usetime", "1");					//设置使用次数	2006.10.01
                this.ngUseTime = 1;
            }
            else
            {
                // A license value counts as registered when it is longer than seven characters and
                // contains "OU". A shorter value, or one without that text, leaves gbRegistered
                // false.
                string sUserName = softwareKey.GetValue("license").ToString();	//读取license值
                if (sUserName.Length > 7)
                {
                    if (sUserName.Contains("OU"))
                    {
                        //已经注册用户
                        this.gbRegistered = true;
                    }
                }
                string sUseTime = softwareKey.GetValue("usetime").ToString();
                // Int32.Parse expects the plain decimal text that this method itself writes back.
                this.ngUseTime = Int32.Parse(sUseTime);			//使用次数
                ngUseTime++;									//次数更新。
                sUseTime = ngUseTime.ToString();				//更改键值内容。
                softwareKey.SetValue("usetime",sUseTime);		//重新设置UseTime注册表键值
            }//if软件第一次使用时试用次数处理结束
            keyLocalMachine.Close();
        }
        /// <summary>
        /// Picks the preview by the Name of the selected tab page, so renaming a tab page in the
        /// designer disconnects its preview without any error. btnReplace_Click also calls this
        /// handler, so every preview must leave column 3 holding the final targets.
        /// </summary>
        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            if (this.listViewFiles.Items.Count == 0)
            {
                return;
            }
            if ("tabPageShanChu" == this.tabControl1.SelectedTab.Name)
            {
                ShanChu();
            }
            else if ("tabPageTiHuan" == this.tabControl1.SelectedTab.Name)
            {
                TiHuan();
            }
            else if ("tabPageTianJia" == this.tabControl1.SelectedTab.Name)
            {
                TianJia();
            }
            else if ("tabPageXuHao" == this.tabControl1.SelectedTab.Name)
            {
                XuHao();
            }
            else if ("tabPageDaXiaoXie" == this.tabControl1.SelectedTab.Name)
            {
                DaXiaoXie();
            }
            else if ("tabPageKuoZhanMing" == this.tabControl1.SelectedTab.Name)
            {
                KuoZhanMing();
            }
        }
        #region 删除指定文字，预览
        /// <summary>
        /// Removes every match of the typed pattern from each source name and shows the result as
        /// the target. For example, "_old" on "a_old.txt" gives "a.txt". The text is also
        /// remembered in the combo box history.
        /// </summary>
        private void ShanChu()
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            string sText = "";
            string sFileName = "";
         
            // The text is used untrimmed, so leading or trailing spaces are part of the pattern.
            sText = this.cmbBoxShanChu.Text;
            if (sText == "")
            {
                MessageBox.Show("请选择待删除的字符串！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbBoxShanChu.Focus();
                return;
            }
            // Adds the text to the drop-down only once, so repeated previews don't fill the
            // history with duplicates.
            if (!this.cmbBoxShanChu.Items.Contains(sText))
            {
                this.cmbBoxShanChu.Items.Add(sText);
            }//if (!this.cmbBoxShanChu.Items.Contains(sText))结束
            bool bMatchCase = false;
            if (this.checkBoxDaXiaoXieShanChu.Checked)
            {
                bMatchCase = true;
            }
            Regex r=null;		//default匹配大小写
            string sSource = "";
            // The user's text is wrapped in a group and used as a regular expression, not as
            // literal text, so '.', '*', '(' and the like act as pattern syntax. A pattern that
            // fails to parse throws here; the catch says so and leaves every row as it was.
            string sPattern = "(" + sText + ")";
            try
            {
                if (bMatchCase)
                {
                    r = new Regex(sPattern);	//匹配大小写
                }
                else
                {
                    r = new Regex(sPattern,RegexOptions.IgnoreCase);       //不匹配大小写
                }
                for (Int32 i = 0; i < nCount; i++)
                {
                    ListViewItem myItem = this.listViewFiles.Items[i];
                    sSource = myItem.SubItems[2].Text;
                    // Replace removes every non-overlapping match, not just the first. The whole
                    // file name, extension included, is searched, so the pattern "txt" also strips
                    // the letters from ".txt".
                    sFileName = r.Replace(sSource, "");
                    // A name that ends up empty is shown as "temp" with no extension. For example,
                    // the pattern ".*" on "abc.txt" matches everything and leaves "".
                    if ("" == sFileName)
                    {
                        sFileName = "temp";
                    }
                    // Column 4 is cleared so a status from an earlier rename doesn't sit next to a
                    // new target.
                    myItem.SubItems[3].Text = sFileName;
                    myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("待删除的字符串不是有效的正则表达式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion 删除指定文字，预览
        #region 替换文件名的指定文字
        /// <summary>
        /// Follows the flow of ShanChu, but each match is replaced by the replacement text.
        /// Regex.Replace reads "$" in the replacement as a group reference, and the added
        /// parentheses make the whole search text group 1. So searching "a" with replacement "[$1]"
        /// turns "cat.txt" into "c[a]t.txt".
        /// </summary>
        private void TiHuan()
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            string sText = "";
            string sReplacement = "";
            string sFileName = "";

            sText = this.cmbBoxDaiTiHuan.Text;
            // The replacement may be empty; the method then removes matches just as ShanChu does.
            sReplacement = this.cmbBoxTiHuanCheng.Text;
            if (sText == "")
            {
                MessageBox.Show("请选择待替换的字符串！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbBoxDaiTiHuan.Focus();
                return;
            }
            if (!this.cmbBoxDaiTiHuan.Items.Contains(sText))
            {
                this.cmbBoxDaiTiHuan.Items.Add(sText);
            }//if (!this.cmbBoxDaiTiHuan.Items.Contains(sText))结束
            // An empty replacement is also stored as a history item.
            if (!this.cmbBoxTiHuanCheng.Items.Contains(sReplacement))
            {
                this.cmbBoxTiHuanCheng.Items.Add(sReplacement);
            }
            bool bMatchCase = false;
            if (this.checkBoxDaXiaoXieTiHuan.Checked)
            {
                bMatchCase = true;
            }
            Regex r=null;		//default匹配大小写
            string sSource = "";
            // As in ShanChu, the search text is a regular expression in one group. A pattern that
            // fails to parse throws; the catch says so and leaves the rows untouched.
            string sPattern = "(" + sText + ")";
            try
            {
                if (bMatchCase)
                {
                    r = new Regex(sPattern);	//匹配大小写
                }
                else
                {
                    r = new Regex(sPattern, RegexOptions.IgnoreCase);       //不匹配大小写
                }
                for (Int32 i = 0; i < nCount; i++)
                {
                    ListViewItem myItem = this.listViewFiles.Items[i];
                    sSource = myItem.SubItems[2].Text;
                    sFileName = r.Replace(sSource, sReplacement);
                    if ("" == sFileName)
                    {
                        sFileName = "temp";
                    }
                    myItem.SubItems[3].Text = sFileName;
                    myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("待替换的字符串不是有效的正则表达式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion 替换文件名的指定文字
        #region 添加指定文字，预览
        /// <summary>
        /// Inserts the text at a character index inside the name part, leaving the extension alone.
        /// Position 2 with text "X" turns "abcd.txt" into "abXcd.txt", and position 0 puts the text
        /// at the very start.
        /// </summary>
        private void TianJia()
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }

            string sText = "";
            string sFileName = "";

            sText = this.cmbBoxTianJia.Text;
            // Only a fully empty box stops the preview; a single space passes, so spaces can be
            // inserted.
            if (sText == "")
            {
                MessageBox.Show("请设置需要添加的文字或空格！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbBoxTianJia.Focus();
                return;
            }
            // The spin box runs from 0 to 20.
            int nPosition=decimal.ToInt32(numericUpDownTianJia.Value);
            if (!this.cmbBoxTianJia.Items.Contains(sText))
            {
                this.cmbBoxTianJia.Items.Add(sText);
            }//if (!this.cmbBoxTianJia.Items.Contains(sText))结束

            string sSource = "";
            string sName = "";
            try
            {
                for (Int32 i = 0; i < nCount; i++)
                {
                    ListViewItem myItem = this.listViewFiles.Items[i];
                    sSource = myItem.SubItems[2].Text;
                    sName = System.IO.Path.GetFileNameWithoutExtension(sSource);
                    // An index past the end of the name part is clamped to the name length, so the
                    // text lands just before the extension. For example, position 10 on "ab.txt"
                    // gives "abX.txt". The name part is a prefix of the file name, so either index
                    // is valid for Insert.
                    if (sName.Length < nPosition)
                    {
                        sFileName = sSource.Insert(sName.Length, sText);
                    }else
                    {
                        sFileName =sSource.Insert(nPosition, sText);
                    }
                    if ("" == sFileName)
                    {
                        sFileName = "temp";
                    }
                    myItem.SubItems[3].Text = sFileName;
                    myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion 添加指定文字，预览
        #region 添加序号
        /// <summary>
        /// Numbers rows by their current position, so row i gets i+1 and the list order decides the
        /// numbers. Insert mode puts the number before the whole file name or between name and
        /// extension. The other mode replaces the name part with the number and keeps the
        /// extension.
        /// </summary>
        private void XuHao()
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            // The insert radio button selects insert mode; checking the direct-rename button
            // clears it, and then head or tail is ignored.
            bool bChaRu = true;
            if (this.radioButtonXuHaoChaRu.Checked)
            {
                bChaRu = true;
            }
            else
            {
                bChaRu = false;
            }
            bool bTou = true;
            if (this.radioButtonWei.Checked)
            {
                bTou = false;
            }
            else
            {
                bTou = true;
            }
            bool bBu0 = true;
            if (this.checkBoxBu0.Checked)
            {
                bBu0 = true;
            }
            else
            {
                bBu0 = false;
            }
            // The spin box limits the width to 1 through 9 (default 3). The width matters only
            // when zero padding is on.
            int nWeiShu = decimal.ToInt32(numericUpDownWeiShu.Value);		//号码位数。
            string sTarget = "";
            string sSource = "";
            string sName = "";
            string sExt = "";
            for (Int32 i = 0; i < nCount; i++)
            {
                ListViewItem myItem = this.listViewFiles.Items[i];
                sSource = myItem.SubItems[2].Text;
                if (bChaRu)
                {
                    //插入序号
                    if (bTou)
                    {
                        //在头部插入序号
                        if (bBu0)
                        {
                            // For example, "report.txt" in row 2 with width 3 gives
                            // "002report.txt". PadLeft never shortens a number, so row 1234 stays
                            // "1234" even at width 3.
                            sTarget = (i + 1).ToString().PadLeft(nWeiShu,'0') + sSource;
                        }
                        else
                        {
                            sTarget = (i + 1).ToString()+ sSource;
                        }
                    }
                    else
                    {
                        //在尾部插入序号
                        sName = System.IO.Path.GetFileNameWithoutExtension(sSource);
                        // GetExtension includes the dot and returns "" for a name without one. So,
                        // without padding, "data" in row 12 becomes "data12".
                        sExt = System.IO.Path.GetExtension(sSource);
                        if (bBu0)
                        {
                            sTarget = sName + (i + 1).ToString().PadLeft(nWeiShu, '0') + sExt;
                        }
                        else
                        {
                            sTarget = sName + (i + 1).ToString() + sExt;
                        }
                    }
                }
                else
                {
                    //直接重命名为号码
                    sExt = System.IO.Path.GetExtension(sSource);
                    if (bBu0)
                    {
                        // For example, "a.jpg" in row 5 with width 3 gives "005.jpg". Each row has
                        // its own number, so rows in one folder don't get the same target.
                        sTarget = (i + 1).ToString().PadLeft(nWeiShu, '0') + sExt;
                    }
                    else
                    {
                        sTarget = (i + 1).ToString() + sExt;
                    }
                }
                myItem.SubItems[3].Text = sTarget;
                myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
            }
        }
        #endregion 添加序号
        /// <summary>
        /// Choosing head or tail implies insert mode, so both handlers select
        /// radioButtonXuHaoChaRu. CheckedChanged fires for the button that gains the check and for
        /// the one that loses it; both set the same value.
        /// </summary>
        private void RadioButtonTou_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonXuHaoChaRu.Checked = true;
        }
        private void RadioButtonWei_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonXuHaoChaRu.Checked = true;
        }

        #region 英文字母大小写
        /// <summary>
        /// Three radio buttons pick the scope: whole name, name part only, or extension only. Each
        /// scope has its own upper/lower pair. ToUpper and ToLower use the current culture, so
        /// "Photo.JPG" with the extension set to lower becomes "Photo.jpg".
        /// </summary>
        private void DaXiaoXie()
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            string sTarget = "";
            string sSource = "";
            string sName = "";
            string sExt = "";

            bool bQuanBu = true;			//全部转换
            bool bQBDa = true;				//全部转换到大写
            bool bWJM = false;				//文件名转换
            bool bWJMDa = false;			//文件名转换到大写
            bool bKZM = false;				//扩展名转换
            bool bKZMDa = false;			//扩展名转换到大写
            if (this.radioButtonQuanBu.Checked)
            {
                bQuanBu = true;
            }
            else
            {
                bQuanBu = false;
            }
            if (this.radioButtonQuanBuDa.Checked)
            {
                bQBDa = true;
            }
            else
            {
                bQBDa = false;
            }

            if (this.radioButtonWJM.Checked)
            {
                bWJM = true;
            }
            else
            {
                bWJM = false;
            }
            if (this.radioButtonWJMDa.Checked)
            {
                bWJMDa = true;
            }
            else
            {
                bWJMDa = false;
            }

            if (this.radioButtonKZM.Checked)
            {
                bKZM = true;
            }
            else
            {
                bKZM = false;
            }
            if (this.radioButtonKZMDa.Checked)
            {
                bKZMDa = true;
            }
            else
            {
                bKZMDa = false;
            }

            try
            {
                for (Int32 i = 0; i < nCount; i++)
                {
                    ListViewItem myItem = this.listViewFiles.Items[i];
                    sSource = myItem.SubItems[2].Text;
                    sName = System.IO.Path.GetFileNameWithoutExtension(sSource);
                    sExt = System.IO.Path.GetExtension(sSource);
                    // The whole-name scope is tested first, then the name part, then the
                    // extension. The first checked scope decides the result.
                    if (bQuanBu)
                    {
                        if (bQBDa)
                        {
                            sTarget = sSource.ToUpper();
                        }
                        else
                        {
                            sTarget = sSource.ToLower();
                        }
                    }
                    else
                    {
                        if (bWJM)
                        {
                            if (bWJMDa)
                            {
                                sTarget = sName.ToUpper()+sExt;
                            }
                            else
                            {
                                sTarget = sName.ToLower() + sExt;
                            }
                        }
                        else if (bKZM)
                        {
                            if (bKZMDa)
                            {
                                sTarget = sName + sExt.ToUpper();
                            }
                            else
                            {
                                sTarget = sName + sExt.ToLower();
                            }
                        }
                    }
                    // Kept as in the other previews. Changing case of a non-empty name does not
                    // produce an empty string.
                    if ("" == sTarget)
                    {
                        sTarget = "temp";
                    }
                    myItem.SubItems[3].Text = sTarget;
                    myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion 英文字母大小写

        /// <summary>
        /// Picking upper or lower inside a group also selects that group's scope radio button. The
        /// six handlers here keep the scope and the case choice matched, since DaXiaoXie reads
        /// both.
        /// </summary>
        private void RadioButtonQuanBuDa_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonQuanBu.Checked = true;
        }
        private void RadioButtonQuanBuXiao_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonQuanBu.Checked = true;
        }
        private void RadioButtonWJMDa_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonWJM.Checked = true;
        }
        private void RadioButtonWJMXiao_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonWJM.Checked = true;
        }
        private void RadioButtonKZMDa_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonKZM.Checked = true;
        }
        private void RadioButtonKZMXiao_CheckedChanged(object sender, System.EventArgs e)
        {
            this.radioButtonKZM.Checked = true;
        }
        #region 扩展名批量修改，预览
        /// <summary>
        /// Replaces the extension of rows whose current extension equals the source box text, or of
        /// every row when that box is blank. The comparison is exact and case-sensitive and
        /// includes the dot. With source ".jpg" and target "png", "a.jpg" becomes "a.png", but
        /// "b.JPG" gets an empty target. A source typed without a dot, such as "jpg", matches no
        /// row.
        /// </summary>
        private void KuoZhanMing()
        {
            int nCount=0;
            nCount=this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            string sSourceExt="";
            string sTargetExt="";

            sSourceExt = this.cmbBoxSource.Text.Trim();
            sTargetExt = this.cmbBoxTarget.Text.Trim();
            // The target is required; a blank source means every extension.
            if (sTargetExt == "")
            {
                MessageBox.Show("请设置需要修改成的后缀名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cmbBoxTarget.Focus();
                return;
            }
            // Safe to read the first character because the target was just checked as non-empty
            // after trimming.
            if (sTargetExt.Substring(0, 1) != ".")
            {
                sTargetExt = "." + sTargetExt;
            }
            string sName = "";
            string sExt = "";
            string sSourceFile = "";
            try
            {
                for (Int32 i = 0; i < nCount; i++)
                {
                    ListViewItem myItem = this.listViewFiles.Items[i];
                    sSourceFile=myItem.SubItems[2].Text;
                    sName = System.IO.Path.GetFileNameWithoutExtension(sSourceFile);
                    sExt = System.IO.Path.GetExtension(sSourceFile);
                    if ("" == sSourceExt || sExt == sSourceExt)
                    {
                        // Only the last extension is replaced: with a blank source and target
                        // ".png", "a.tar.gz" becomes "a.tar.png".
                        myItem.SubItems[3].Text = sName + sTargetExt;
                        myItem.SubItems[4].Text = "";		//清空前面可能操作的结果
                    }
                    else
                    {
                        // Rows that don't match get an empty target, which btnReplace_Click skips.
                        myItem.SubItems[3].Text = "";
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion 扩展名批量修改，预览
        #region 执行替换
        /// <summary>
        /// Performs the renames. Targets are rebuilt from the current inputs rather than taken from
        /// the last preview. Each row with a non-empty target goes to RenameFile, and its status
        /// column gets success or failure.
        /// </summary>
        private void btnReplace_Click(object sender, System.EventArgs e)
        {
            int nCount = 0;
            nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            // Column 3 is emptied, then rebuilt from the selected tab's inputs. A preview that stops
            // on a message leaves it empty, so no target of an earlier preview is renamed.
            for (Int32 i = 0; i < nCount; i++)
            {
                this.listViewFiles.Items[i].SubItems[3].Text = "";
            }
            // Passes on its own sender and arguments. The preview handler reads only the selected
            // tab, not these arguments.
            btnPreview_Click(sender, e);
            string sSource = "";
            string sTarget = "";
            string sFilePath = "";
            for (Int32 i = 0; i < nCount; i++)
            {
                ListViewItem myItem = this.listViewFiles.Items[i];

                sFilePath=myItem.SubItems[1].Text;
                sSource = myItem.SubItems[2].Text;
                sTarget = myItem.SubItems[3].Text;
                // Empty targets come from rows skipped by the extension preview, or from every row
                // when the preview stopped on a message.
                if ("" == sTarget)
                {
                    continue ;
                }
                // RenameFile returns 0 for a rename or for an unchanged name, and 1 otherwise.
                int nRet = RenameFile(sFilePath, sSource, sTarget);
                if (nRet == 0)
                {
                    myItem.SubItems[4].Text = "成功";		//操作状态
                }
                else
                {
                    myItem.SubItems[4].Text = "失败";		//操作状态
                }
            }
        }
        #endregion 执行替换
        #region 文件改名
        /// <summary>
        /// Returns 1 when any argument is empty or FileInfo.MoveTo throws, for example when the
        /// target file already exists or the source is gone. It returns 0 when the move succeeds or
        /// the two names are identical.
        /// </summary>
        private int RenameFile(string sFilePath, string sSource, string sTarget)
        {
            if (sFilePath == "" || sSource == "" || sTarget == "")
            {
                return 1;
            }
            // The folder comes from Path.GetDirectoryName and the names from column 2 and column
            // 3, so both paths stay in the same folder.
            string sFileSource=sFilePath+"\\"+sSource;
            string sFileTarget=sFilePath+"\\"+sTarget;
            // CompareTo is culture-aware and case-sensitive, so only an identical name skips the
            // move; a case-only change such as "a.txt" to "A.TXT" still calls MoveTo.
            if (sSource.CompareTo(sTarget) == 0)
            {
                return 0;
            }
            try
            {
                FileInfo myFileInfo = new FileInfo(sFileSource);
                myFileInfo.MoveTo(sFileTarget);
            }
            catch (System.Exception)
            {
                return 1;
            }
            return 0;
        }
        #endregion 文件改名
        #region 删除选中项
        /// <summary>
        /// Also wired to the Delete item of the list's context menu. After removing the selected
        /// rows it renumbers column 0 from 1 so the numbers stay contiguous. For example, deleting
        /// row 2 of 4 leaves 1, 2, 3.
        /// </summary>
        private void btnDelFile_Click(object sender, System.EventArgs e)
        {
            if (this.listViewFiles.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem delItem in this.listViewFiles.SelectedItems)
            {
                this.listViewFiles.Items.Remove(delItem);
            }
            int nCount = this.listViewFiles.Items.Count;
            if (nCount == 0)
            {
                return;
            }
            this.gnListViewNo = 0;
            for (int i = 0; i < nCount; i++)
            {
                ListViewItem myItem = this.listViewFiles.Items[i];
                this.gnListViewNo = i + 1;
                myItem.SubItems[0].Text = this.gnListViewNo.ToString();
            }
        }
        #endregion 删除选中项
        #region 清空所有项
        /// <summary>
        /// Also wired to the context menu's Clear item. It removes the first row n times, which
        /// empties the list. The next file added gets number 1, because AddFileToListView numbers
        /// rows from the count.
        /// </summary>
        private void btnClearFiles_Click(object sender, System.EventArgs e)
        {
            int n = this.listViewFiles.Items.Count;
            if (n == 0)
            {
                return;
            }
            for (int i = 0; i < n; i++)
            {
                this.listViewFiles.Items.Remove(this.listViewFiles.Items[0]);
            }
        }
        #endregion 清空所有项
        /// <summary>
        /// Each dropped path, file or folder, goes through AddFileToListView, which expands
        /// folders.
        /// </summary>
        private void listViewFiles_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            foreach (string sFile in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                AddFileToListView(sFile);
            }//Listview接收完拖入文件
        }

        /// <summary>
        /// Only file drops are accepted. Other data leaves Effect at its default, so the list
        /// refuses the drop.
        /// </summary>
        private void listViewFiles_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
        }
        /// <summary>
        /// Adds files recursively. A folder adds its own files first, then each subfolder through
        /// the same method, but only when the include-subfolders box is checked. A path that is
        /// neither an existing folder nor an existing file is ignored. Unregistered, the sixth file
        /// and each one after it shows the message and is skipped, so dropping a folder of 20 files
        /// shows the message 15 times.
        /// </summary>
        private void AddFileToListView(string sParaFile)
        {
            bool bIncludeChildDir = false;		//不包含子目录
            if (this.checkBoxIncludeChild.Checked)
            {
                bIncludeChildDir = true;
            }
            if (Directory.Exists(sParaFile))
            {
                //文件夹，递归调用处理文件夹里的文件。
                string[] astrFiles = Directory.GetFiles(sParaFile);
                foreach (string sFileName in astrFiles)
                {
                    AddFileToListView(sFileName);
                }
                if (bIncludeChildDir)
                {
                    string[] astrDir = Directory.GetDirectories(sParaFile);
                    foreach (string sSubDirName in astrDir)
                    {
                        AddFileToListView(sSubDirName);
                    }
                }
            }
            else if (File.Exists(sParaFile))
            {
                string sFilePath = Path.GetDirectoryName(sParaFile);
                string sFileName = Path.GetFileName(sParaFile);
                ListViewItem myItem = new ListViewItem();
                myItem.SubItems.Clear();
                // The number is the row count plus one, so it matches the row's position after the
                // add.
                this.gnListViewNo = this.listViewFiles.Items.Count;
                this.gnListViewNo++;
                if (!this.gbRegistered && this.gnListViewNo>5)
                {
                    MessageBox.Show("该软件还没有注册，只能同时加载5个文件。如要获得完整版本功能，请您注册！", "注册提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                myItem.SubItems[0].Text = this.gnListViewNo.ToString();
                // Subitems are added in column order: folder, file name, then an empty target and
                // an empty status for the previews to fill.
                myItem.SubItems.Add(sFilePath);
                myItem.SubItems.Add(sFileName);
                myItem.SubItems.Add("");
                myItem.SubItems.Add("");
                this.listViewFiles.Items.Add(myItem);
            }
        }

        /// <summary>
        /// Runs on every close, before the form goes away.
        /// </summary>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            StartUpdate();
        }
        #region StartUpdate()，程序结束前执行替换功能相关代码
        /// <summary>
        /// First moves a pending "update.exe.new" over "update.exe" in the startup folder. If the
        /// updater then exists, it starts it minimized in that folder with a fixed argument string
        /// and lets this process finish closing. A Win32Exception from Process.Start is swallowed,
        /// so a failed launch does not stop the close.
        /// </summary>
        protected void StartUpdate()
        {
            string sPath = Application.StartupPath;
            string sUpdate = sPath + "\\\\update.exe";//指示此执行文件完成改名要求，然后重启原exe	

            RenameNewFile("update.exe");								//new下载的update.exe改成老的exe名称

            if (!File.Exists(sUpdate))
            {
                return;
            }

            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            psi.FileName = sUpdate;
            psi.Arguments = "电脑自动关机软件" + ":" + "AutoShutdown";
            psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
            psi.WorkingDirectory = sPath;
            try
            {
                System.Diagnostics.Process.Start(psi);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }
        /// <summary>
        /// When StartupPath holds the name plus ".new", that file replaces the file of the plain
        /// name. An existing file is deleted first, because FileInfo.MoveTo throws when the target
        /// exists. With no ".new" file, nothing changes.
        /// </summary>
        protected void RenameNewFile(string sFileName)
        {
            string sNewName = sFileName + ".new";
            string sPath = Application.StartupPath;					//软件的启动目录，也是所有下载需更新的文件的存放目录。
            string sOrg = sPath + "\\" + sFileName;					//软件目录下原有文件
            string sNewTmp = sPath + "\\" + sNewName;					//update.exe.new文件的绝对路径
            if (!File.Exists(sNewTmp))
            {
                return;
            }
            bool bOrg = File.Exists(sOrg);
            if (bOrg)
            {
                File.Delete(sOrg);											//原有exe文件删除
                FileInfo myFileInfo = new FileInfo(sNewTmp);
                myFileInfo.MoveTo(sOrg);									//改名已有文件。
            }
            else
            {
                //不存在原有的文件，直接把new改名为原有文件
                FileInfo myFileInfo = new FileInfo(sNewTmp);
                myFileInfo.MoveTo(sOrg);									//改名已有文件。
            }
        }
        #endregion StartUpdate()，程序结束前执行替换功能相关代码

        /// <summary>
        /// Shown modeless with this form as owner, so it stays in front of this form and closes
        /// when this form closes.
        /// </summary>
        private void 关于AToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About aboutForm = new About();
            aboutForm.Owner = this;
            aboutForm.Show();
        }
        /// <summary>
        /// Shown modeless with this form as owner. gbRegistered is private and set only in
        /// Form1_Load, so the five-file limit stays for the rest of this session.
        /// </summary>
        private void 注册RToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Register registerForm = new Register();
            registerForm.Owner = this;
            registerForm.Show();
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose rather than a finalizer. Only then are
            // the managed components, such as the context menu and tooltip created with this
            // container, released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBoxSource = new System.Windows.Forms.ComboBox();
            this.cmbBoxTarget = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.listViewFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnClearFiles = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDelFile = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxIncludeChild = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageShanChu = new System.Windows.Forms.TabPage();
            this.checkBoxDaXiaoXieShanChu = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBoxShanChu = new System.Windows.Forms.ComboBox();
            this.tabPageTiHuan = new System.Windows.Forms.TabPage();
            this.checkBoxDaXiaoXieTiHuan = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBoxTiHuanCheng = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBoxDaiTiHuan = new System.Windows.Forms.ComboBox();
            this.tabPageTianJia = new System.Windows.Forms.TabPage();
            this.cmbBoxTianJia = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownTianJia = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPageXuHao = new System.Windows.Forms.TabPage();
            this.radioButtonXuHaoChaRu = new System.Windows.Forms.RadioButton();
            this.radioButtonXuHaoCMM = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonTou = new System.Windows.Forms.RadioButton();
            this.radioButtonWei = new System.Windows.Forms.RadioButton();
            this.checkBoxBu0 = new System.Windows.Forms.CheckBox();
            this.numericUpDownWeiShu = new System.Windows.Forms.NumericUpDown();
            this.tabPageDaXiaoXie = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonQuanBuXiao = new System.Windows.Forms.RadioButton();
            this.radioButtonQuanBuDa = new System.Windows.Forms.RadioButton();
            this.radioButtonQuanBu = new System.Windows.Forms.RadioButton();
            this.radioButtonKZM = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonKZMXiao = new System.Windows.Forms.RadioButton();
            this.radioButtonKZMDa = new System.Windows.Forms.RadioButton();
            this.radioButtonWJM = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonWJMXiao = new System.Windows.Forms.RadioButton();
            this.radioButtonWJMDa = new System.Windows.Forms.RadioButton();
            this.tabPageKuoZhanMing = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageShanChu.SuspendLayout();
            this.tabPageTiHuan.SuspendLayout();
            this.tabPageTianJia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTianJia)).BeginInit();
            this.tabPageXuHao.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeiShu)).BeginInit();
            this.tabPageDaXiaoXie.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageKuoZhanMing.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "将文件或文件夹拖入";
            // 
            // cmbBoxSource
            // 
            this.cmbBoxSource.FormattingEnabled = true;
            this.cmbBoxSource.Items.AddRange(new object[] {
            ".avi",
            ".bmp",
            ".doc",
            ".docx",
            ".dwg",
            ".gif",
            ".html",
            ".jpg",
            ".mdb",
            ".mid",
            ".mov",
            ".mp3",
            ".mpg",
            ".pdf",
            ".php",
            ".png",
            ".psd",
            ".rar",
            ".rtf",
            ".swf",
            ".tif",
            ".txt",
            ".wav",
            ".xls",
            ".xlsx",
            ".xml",
            ".zip"});
            this.cmbBoxSource.Location = new System.Drawing.Point(247, 39);
            this.cmbBoxSource.Name = "cmbBoxSource";
            this.cmbBoxSource.Size = new System.Drawing.Size(100, 20);
            this.cmbBoxSource.TabIndex = 25;
            // 
            // cmbBoxTarget
            // 
            this.cmbBoxTarget.FormattingEnabled = true;
            this.cmbBoxTarget.Items.AddRange(new object[] {
            ".avi",
            ".bmp",
            ".doc",
            ".docx",
            ".dwg",
            ".gif",
            ".html",
            ".jpg",
            ".mdb",
            ".mid",
            ".mov",
            ".mp3",
            ".mpg",
            ".pdf",
            ".php",
            ".png",
            ".psd",
            ".rar",
            ".rtf",
            ".swf",
            ".tif",
            ".txt",
            ".wav",
            ".xls",
            ".xlsx",
            ".xml",
            ".zip"});
            this.cmbBoxTarget.Location = new System.Drawing.Point(422, 39);
            this.cmbBoxTarget.Name = "cmbBoxTarget";
            this.cmbBoxTarget.Size = new System.Drawing.Size(100, 20);
            this.cmbBoxTarget.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(363, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "替换成>>";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "将原后缀名(可不填写，表示所有后缀名)";
            // 
            // listViewFiles
            // 
            this.listViewFiles.AllowDrop = true;
            this.listViewFiles.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewFiles.FullRowSelect = true;
            this.listViewFiles.Location = new System.Drawing.Point(7, 188);
            this.listViewFiles.Name = "listViewFiles";
            this.listViewFiles.Size = new System.Drawing.Size(758, 210);
            this.listViewFiles.TabIndex = 28;
            this.toolTip1.SetToolTip(this.listViewFiles, "将多个文件或文件夹拖入。");
            this.listViewFiles.UseCompatibleStateImageBehavior = false;
            this.listViewFiles.View = System.Windows.Forms.View.Details;
            this.listViewFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFiles_DragDrop);
            this.listViewFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFiles_DragEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "路径";
            this.columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "源文件名";
            this.columnHeader3.Width = 220;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "目标文件名";
            this.columnHeader4.Width = 260;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "状态";
            this.columnHeader5.Width = 50;
            // 
            // btnClearFiles
            // 
            this.btnClearFiles.Location = new System.Drawing.Point(773, 358);
            this.btnClearFiles.Name = "btnClearFiles";
            this.btnClearFiles.Size = new System.Drawing.Size(75, 30);
            this.btnClearFiles.TabIndex = 31;
            this.btnClearFiles.Text = "清空";
            this.btnClearFiles.UseVisualStyleBackColor = true;
            this.btnClearFiles.Click += new System.EventHandler(this.btnClearFiles_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(773, 220);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 30);
            this.btnPreview.TabIndex = 32;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDelFile
            // 
            this.btnDelFile.Location = new System.Drawing.Point(773, 312);
            this.btnDelFile.Name = "btnDelFile";
            this.btnDelFile.Size = new System.Drawing.Size(75, 30);
            this.btnDelFile.TabIndex = 30;
            this.btnDelFile.Text = "删除";
            this.btnDelFile.UseVisualStyleBackColor = true;
            this.btnDelFile.Click += new System.EventHandler(this.btnDelFile_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(773, 266);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(75, 30);
            this.btnReplace.TabIndex = 29;
            this.btnReplace.Text = "开始执行";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除DToolStripMenuItem,
            this.清空EToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 48);
            // 
            // 删除DToolStripMenuItem
            // 
            this.删除DToolStripMenuItem.Name = "删除DToolStripMenuItem";
            this.删除DToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.删除DToolStripMenuItem.Text = "删除(&D)";
            this.删除DToolStripMenuItem.Click += new System.EventHandler(this.btnDelFile_Click);
            // 
            // 清空EToolStripMenuItem
            // 
            this.清空EToolStripMenuItem.Name = "清空EToolStripMenuItem";
            this.清空EToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.清空EToolStripMenuItem.Text = "清空(&E)";
            this.清空EToolStripMenuItem.Click += new System.EventHandler(this.btnClearFiles_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 405);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(854, 22);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(224, 17);
            this.toolStripStatusLabel1.Text = "欢迎使用批量修改文件名和扩展名软件！";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于AToolStripMenuItem,
            this.注册RToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(854, 25);
            this.menuStrip1.TabIndex = 36;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.关于AToolStripMenuItem.Text = "关于(&A)";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // 注册RToolStripMenuItem
            // 
            this.注册RToolStripMenuItem.Name = "注册RToolStripMenuItem";
            this.注册RToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.注册RToolStripMenuItem.Text = "注册(&R)";
            this.注册RToolStripMenuItem.Click += new System.EventHandler(this.注册RToolStripMenuItem_Click);
            // 
            // checkBoxIncludeChild
            // 
            this.checkBoxIncludeChild.AutoSize = true;
            this.checkBoxIncludeChild.Checked = true;
            this.checkBoxIncludeChild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIncludeChild.Location = new System.Drawing.Point(124, 172);
            this.checkBoxIncludeChild.Name = "checkBoxIncludeChild";
            this.checkBoxIncludeChild.Size = new System.Drawing.Size(120, 16);
            this.checkBoxIncludeChild.TabIndex = 37;
            this.checkBoxIncludeChild.Text = "拖入时包含子目录";
            this.checkBoxIncludeChild.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageShanChu);
            this.tabControl1.Controls.Add(this.tabPageTiHuan);
            this.tabControl1.Controls.Add(this.tabPageTianJia);
            this.tabControl1.Controls.Add(this.tabPageXuHao);
            this.tabControl1.Controls.Add(this.tabPageDaXiaoXie);
            this.tabControl1.Controls.Add(this.tabPageKuoZhanMing);
            this.tabControl1.Location = new System.Drawing.Point(7, 28);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(763, 138);
            this.tabControl1.TabIndex = 38;
            // 
            // tabPageShanChu
            // 
            this.tabPageShanChu.Controls.Add(this.checkBoxDaXiaoXieShanChu);
            this.tabPageShanChu.Controls.Add(this.label6);
            this.tabPageShanChu.Controls.Add(this.cmbBoxShanChu);
            this.tabPageShanChu.Location = new System.Drawing.Point(4, 22);
            this.tabPageShanChu.Name = "tabPageShanChu";
            this.tabPageShanChu.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShanChu.Size = new System.Drawing.Size(755, 112);
            this.tabPageShanChu.TabIndex = 1;
            this.tabPageShanChu.Text = "删除";
            this.tabPageShanChu.UseVisualStyleBackColor = true;
            // 
            // checkBoxDaXiaoXieShanChu
            // 
            this.checkBoxDaXiaoXieShanChu.AutoSize = true;
            this.checkBoxDaXiaoXieShanChu.Location = new System.Drawing.Point(345, 46);
            this.checkBoxDaXiaoXieShanChu.Name = "checkBoxDaXiaoXieShanChu";
            this.checkBoxDaXiaoXieShanChu.Size = new System.Drawing.Size(138, 16);
            this.checkBoxDaXiaoXieShanChu.TabIndex = 41;
            this.checkBoxDaXiaoXieShanChu.Text = "&M匹配英文字母大小写";
            this.checkBoxDaXiaoXieShanChu.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "批量删除文件名中的指定文字";
            // 
            // cmbBoxShanChu
            // 
            this.cmbBoxShanChu.FormattingEnabled = true;
            this.cmbBoxShanChu.Location = new System.Drawing.Point(186, 43);
            this.cmbBoxShanChu.Name = "cmbBoxShanChu";
            this.cmbBoxShanChu.Size = new System.Drawing.Size(131, 20);
            this.cmbBoxShanChu.TabIndex = 32;
            // 
            // tabPageTiHuan
            // 
            this.tabPageTiHuan.Controls.Add(this.checkBoxDaXiaoXieTiHuan);
            this.tabPageTiHuan.Controls.Add(this.label7);
            this.tabPageTiHuan.Controls.Add(this.cmbBoxTiHuanCheng);
            this.tabPageTiHuan.Controls.Add(this.label2);
            this.tabPageTiHuan.Controls.Add(this.label5);
            this.tabPageTiHuan.Controls.Add(this.cmbBoxDaiTiHuan);
            this.tabPageTiHuan.Location = new System.Drawing.Point(4, 22);
            this.tabPageTiHuan.Name = "tabPageTiHuan";
            this.tabPageTiHuan.Size = new System.Drawing.Size(755, 112);
            this.tabPageTiHuan.TabIndex = 2;
            this.tabPageTiHuan.Text = "替换";
            this.tabPageTiHuan.UseVisualStyleBackColor = true;
            // 
            // checkBoxDaXiaoXieTiHuan
            // 
            this.checkBoxDaXiaoXieTiHuan.AutoSize = true;
            this.checkBoxDaXiaoXieTiHuan.Location = new System.Drawing.Point(492, 38);
            this.checkBoxDaXiaoXieTiHuan.Name = "checkBoxDaXiaoXieTiHuan";
            this.checkBoxDaXiaoXieTiHuan.Size = new System.Drawing.Size(138, 16);
            this.checkBoxDaXiaoXieTiHuan.TabIndex = 40;
            this.checkBoxDaXiaoXieTiHuan.Text = "&M匹配英文字母大小写";
            this.checkBoxDaXiaoXieTiHuan.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "批量替换文件名中的指定文字";
            // 
            // cmbBoxTiHuanCheng
            // 
            this.cmbBoxTiHuanCheng.FormattingEnabled = true;
            this.cmbBoxTiHuanCheng.Location = new System.Drawing.Point(365, 36);
            this.cmbBoxTiHuanCheng.Name = "cmbBoxTiHuanCheng";
            this.cmbBoxTiHuanCheng.Size = new System.Drawing.Size(100, 20);
            this.cmbBoxTiHuanCheng.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 35;
            this.label2.Text = "将";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 37;
            this.label5.Text = "替换成>>";
            // 
            // cmbBoxDaiTiHuan
            // 
            this.cmbBoxDaiTiHuan.FormattingEnabled = true;
            this.cmbBoxDaiTiHuan.Location = new System.Drawing.Point(200, 36);
            this.cmbBoxDaiTiHuan.Name = "cmbBoxDaiTiHuan";
            this.cmbBoxDaiTiHuan.Size = new System.Drawing.Size(100, 20);
            this.cmbBoxDaiTiHuan.TabIndex = 36;
            // 
            // tabPageTianJia
            // 
            this.tabPageTianJia.Controls.Add(this.cmbBoxTianJia);
            this.tabPageTianJia.Controls.Add(this.label12);
            this.tabPageTianJia.Controls.Add(this.numericUpDownTianJia);
            this.tabPageTianJia.Controls.Add(this.label10);
            this.tabPageTianJia.Controls.Add(this.label9);
            this.tabPageTianJia.Location = new System.Drawing.Point(4, 22);
            this.tabPageTianJia.Name = "tabPageTianJia";
            this.tabPageTianJia.Size = new System.Drawing.Size(755, 112);
            this.tabPageTianJia.TabIndex = 3;
            this.tabPageTianJia.Text = "添加";
            this.tabPageTianJia.UseVisualStyleBackColor = true;
            // 
            // cmbBoxTianJia
            // 
            this.cmbBoxTianJia.FormattingEnabled = true;
            this.cmbBoxTianJia.Location = new System.Drawing.Point(302, 42);
            this.cmbBoxTianJia.Name = "cmbBoxTianJia";
            this.cmbBoxTianJia.Size = new System.Drawing.Size(229, 20);
            this.cmbBoxTianJia.TabIndex = 49;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(220, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 48;
            this.label12.Text = "位";
            // 
            // numericUpDownTianJia
            // 
            this.numericUpDownTianJia.Location = new System.Drawing.Point(153, 42);
            this.numericUpDownTianJia.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownTianJia.Name = "numericUpDownTianJia";
            this.numericUpDownTianJia.Size = new System.Drawing.Size(61, 21);
            this.numericUpDownTianJia.TabIndex = 47;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(243, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 41;
            this.label10.Text = "添加文字";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 12);
            this.label9.TabIndex = 40;
            this.label9.Text = "在文件名中的指定位置";
            // 
            // tabPageXuHao
            // 
            this.tabPageXuHao.Controls.Add(this.radioButtonXuHaoChaRu);
            this.tabPageXuHao.Controls.Add(this.radioButtonXuHaoCMM);
            this.tabPageXuHao.Controls.Add(this.label8);
            this.tabPageXuHao.Controls.Add(this.label11);
            this.tabPageXuHao.Controls.Add(this.groupBox4);
            this.tabPageXuHao.Controls.Add(this.checkBoxBu0);
            this.tabPageXuHao.Controls.Add(this.numericUpDownWeiShu);
            this.tabPageXuHao.Location = new System.Drawing.Point(4, 22);
            this.tabPageXuHao.Name = "tabPageXuHao";
            this.tabPageXuHao.Size = new System.Drawing.Size(755, 112);
            this.tabPageXuHao.TabIndex = 4;
            this.tabPageXuHao.Text = "序号";
            this.tabPageXuHao.UseVisualStyleBackColor = true;
            // 
            // radioButtonXuHaoChaRu
            // 
            this.radioButtonXuHaoChaRu.AutoSize = true;
            this.radioButtonXuHaoChaRu.Checked = true;
            this.radioButtonXuHaoChaRu.Location = new System.Drawing.Point(39, 71);
            this.radioButtonXuHaoChaRu.Name = "radioButtonXuHaoChaRu";
            this.radioButtonXuHaoChaRu.Size = new System.Drawing.Size(14, 13);
            this.radioButtonXuHaoChaRu.TabIndex = 49;
            this.radioButtonXuHaoChaRu.TabStop = true;
            this.radioButtonXuHaoChaRu.UseVisualStyleBackColor = true;
            // 
            // radioButtonXuHaoCMM
            // 
            this.radioButtonXuHaoCMM.AutoSize = true;
            this.radioButtonXuHaoCMM.Location = new System.Drawing.Point(325, 71);
            this.radioButtonXuHaoCMM.Name = "radioButtonXuHaoCMM";
            this.radioButtonXuHaoCMM.Size = new System.Drawing.Size(155, 16);
            this.radioButtonXuHaoCMM.TabIndex = 48;
            this.radioButtonXuHaoCMM.Text = "用编号直接重命名文件名";
            this.radioButtonXuHaoCMM.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(57, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "编号";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(159, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 46;
            this.label11.Text = "位";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonTou);
            this.groupBox4.Controls.Add(this.radioButtonWei);
            this.groupBox4.Location = new System.Drawing.Point(59, 51);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(219, 43);
            this.groupBox4.TabIndex = 47;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "在文件名中插入编号";
            // 
            // radioButtonTou
            // 
            this.radioButtonTou.AutoSize = true;
            this.radioButtonTou.Checked = true;
            this.radioButtonTou.Location = new System.Drawing.Point(6, 20);
            this.radioButtonTou.Name = "radioButtonTou";
            this.radioButtonTou.Size = new System.Drawing.Size(95, 16);
            this.radioButtonTou.TabIndex = 42;
            this.radioButtonTou.TabStop = true;
            this.radioButtonTou.Text = "在文件头添加";
            this.radioButtonTou.UseVisualStyleBackColor = true;
            this.radioButtonTou.CheckedChanged += new System.EventHandler(this.RadioButtonTou_CheckedChanged);
            // 
            // radioButtonWei
            // 
            this.radioButtonWei.AutoSize = true;
            this.radioButtonWei.Location = new System.Drawing.Point(107, 20);
            this.radioButtonWei.Name = "radioButtonWei";
            this.radioButtonWei.Size = new System.Drawing.Size(107, 16);
            this.radioButtonWei.TabIndex = 43;
            this.radioButtonWei.Text = "在文件末尾添加";
            this.radioButtonWei.UseVisualStyleBackColor = true;
            this.radioButtonWei.CheckedChanged += new System.EventHandler(this.RadioButtonWei_CheckedChanged);
            // 
            // checkBoxBu0
            // 
            this.checkBoxBu0.AutoSize = true;
            this.checkBoxBu0.Checked = true;
            this.checkBoxBu0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBu0.Location = new System.Drawing.Point(182, 20);
            this.checkBoxBu0.Name = "checkBoxBu0";
            this.checkBoxBu0.Size = new System.Drawing.Size(264, 16);
            this.checkBoxBu0.TabIndex = 44;
            this.checkBoxBu0.Text = "不足位数自动补0号码(例如3位，1号就是001)";
            this.checkBoxBu0.UseVisualStyleBackColor = true;
            // 
            // numericUpDownWeiShu
            // 
            this.numericUpDownWeiShu.Location = new System.Drawing.Point(92, 18);
            this.numericUpDownWeiShu.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownWeiShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWeiShu.Name = "numericUpDownWeiShu";
            this.numericUpDownWeiShu.Size = new System.Drawing.Size(61, 21);
            this.numericUpDownWeiShu.TabIndex = 45;
            this.numericUpDownWeiShu.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // tabPageDaXiaoXie
            // 
            this.tabPageDaXiaoXie.Controls.Add(this.groupBox3);
            this.tabPageDaXiaoXie.Controls.Add(this.radioButtonQuanBu);
            this.tabPageDaXiaoXie.Controls.Add(this.radioButtonKZM);
            this.tabPageDaXiaoXie.Controls.Add(this.groupBox2);
            this.tabPageDaXiaoXie.Controls.Add(this.radioButtonWJM);
            this.tabPageDaXiaoXie.Controls.Add(this.groupBox1);
            this.tabPageDaXiaoXie.Location = new System.Drawing.Point(4, 22);
            this.tabPageDaXiaoXie.Name = "tabPageDaXiaoXie";
            this.tabPageDaXiaoXie.Size = new System.Drawing.Size(755, 112);
            this.tabPageDaXiaoXie.TabIndex = 5;
            this.tabPageDaXiaoXie.Text = "大小写";
            this.tabPageDaXiaoXie.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonQuanBuXiao);
            this.groupBox3.Controls.Add(this.radioButtonQuanBuDa);
            this.groupBox3.Location = new System.Drawing.Point(34, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 49);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "文件名和扩展名全部大小写转换";
            // 
            // radioButtonQuanBuXiao
            // 
            this.radioButtonQuanBuXiao.AutoSize = true;
            this.radioButtonQuanBuXiao.Location = new System.Drawing.Point(95, 20);
            this.radioButtonQuanBuXiao.Name = "radioButtonQuanBuXiao";
            this.radioButtonQuanBuXiao.Size = new System.Drawing.Size(83, 16);
            this.radioButtonQuanBuXiao.TabIndex = 1;
            this.radioButtonQuanBuXiao.Text = "转换为小写";
            this.radioButtonQuanBuXiao.UseVisualStyleBackColor = true;
            this.radioButtonQuanBuXiao.CheckedChanged += new System.EventHandler(this.RadioButtonQuanBuXiao_CheckedChanged);
            // 
            // radioButtonQuanBuDa
            // 
            this.radioButtonQuanBuDa.AutoSize = true;
            this.radioButtonQuanBuDa.Checked = true;
            this.radioButtonQuanBuDa.Location = new System.Drawing.Point(6, 20);
            this.radioButtonQuanBuDa.Name = "radioButtonQuanBuDa";
            this.radioButtonQuanBuDa.Size = new System.Drawing.Size(83, 16);
            this.radioButtonQuanBuDa.TabIndex = 0;
            this.radioButtonQuanBuDa.TabStop = true;
            this.radioButtonQuanBuDa.Text = "转换为大写";
            this.radioButtonQuanBuDa.UseVisualStyleBackColor = true;
            this.radioButtonQuanBuDa.CheckedChanged += new System.EventHandler(this.RadioButtonQuanBuDa_CheckedChanged);
            // 
            // radioButtonQuanBu
            // 
            this.radioButtonQuanBu.AutoSize = true;
            this.radioButtonQuanBu.Checked = true;
            this.radioButtonQuanBu.Location = new System.Drawing.Point(14, 48);
            this.radioButtonQuanBu.Name = "radioButtonQuanBu";
            this.radioButtonQuanBu.Size = new System.Drawing.Size(14, 13);
            this.radioButtonQuanBu.TabIndex = 4;
            this.radioButtonQuanBu.TabStop = true;
            this.radioButtonQuanBu.UseVisualStyleBackColor = true;
            // 
            // radioButtonKZM
            // 
            this.radioButtonKZM.AutoSize = true;
            this.radioButtonKZM.Location = new System.Drawing.Point(525, 46);
            this.radioButtonKZM.Name = "radioButtonKZM";
            this.radioButtonKZM.Size = new System.Drawing.Size(14, 13);
            this.radioButtonKZM.TabIndex = 3;
            this.radioButtonKZM.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonKZMXiao);
            this.groupBox2.Controls.Add(this.radioButtonKZMDa);
            this.groupBox2.Location = new System.Drawing.Point(545, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 49);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "扩展名大小写转换";
            // 
            // radioButtonKZMXiao
            // 
            this.radioButtonKZMXiao.AutoSize = true;
            this.radioButtonKZMXiao.Location = new System.Drawing.Point(95, 20);
            this.radioButtonKZMXiao.Name = "radioButtonKZMXiao";
            this.radioButtonKZMXiao.Size = new System.Drawing.Size(83, 16);
            this.radioButtonKZMXiao.TabIndex = 1;
            this.radioButtonKZMXiao.Text = "转换为小写";
            this.radioButtonKZMXiao.UseVisualStyleBackColor = true;
            this.radioButtonKZMXiao.CheckedChanged += new System.EventHandler(this.RadioButtonKZMXiao_CheckedChanged);
            // 
            // radioButtonKZMDa
            // 
            this.radioButtonKZMDa.AutoSize = true;
            this.radioButtonKZMDa.Checked = true;
            this.radioButtonKZMDa.Location = new System.Drawing.Point(6, 20);
            this.radioButtonKZMDa.Name = "radioButtonKZMDa";
            this.radioButtonKZMDa.Size = new System.Drawing.Size(83, 16);
            this.radioButtonKZMDa.TabIndex = 0;
            this.radioButtonKZMDa.TabStop = true;
            this.radioButtonKZMDa.Text = "转换为大写";
            this.radioButtonKZMDa.UseVisualStyleBackColor = true;
            this.radioButtonKZMDa.CheckedChanged += new System.EventHandler(this.RadioButtonKZMDa_CheckedChanged);
            // 
            // radioButtonWJM
            // 
            this.radioButtonWJM.AutoSize = true;
            this.radioButtonWJM.Location = new System.Drawing.Point(257, 46);
            this.radioButtonWJM.Name = "radioButtonWJM";
            this.radioButtonWJM.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWJM.TabIndex = 1;
            this.radioButtonWJM.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonWJMXiao);
            this.groupBox1.Controls.Add(this.radioButtonWJMDa);
            this.groupBox1.Location = new System.Drawing.Point(277, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件名（不包括扩展名）大小写转换";
            // 
            // radioButtonWJMXiao
            // 
            this.radioButtonWJMXiao.AutoSize = true;
            this.radioButtonWJMXiao.Location = new System.Drawing.Point(95, 20);
            this.radioButtonWJMXiao.Name = "radioButtonWJMXiao";
            this.radioButtonWJMXiao.Size = new System.Drawing.Size(83, 16);
            this.radioButtonWJMXiao.TabIndex = 1;
            this.radioButtonWJMXiao.Text = "转换为小写";
            this.radioButtonWJMXiao.UseVisualStyleBackColor = true;
            this.radioButtonWJMXiao.CheckedChanged += new System.EventHandler(this.RadioButtonWJMXiao_CheckedChanged);
            // 
            // radioButtonWJMDa
            // 
            this.radioButtonWJMDa.AutoSize = true;
            this.radioButtonWJMDa.Checked = true;
            this.radioButtonWJMDa.Location = new System.Drawing.Point(6, 20);
            this.radioButtonWJMDa.Name = "radioButtonWJMDa";
            this.radioButtonWJMDa.Size = new System.Drawing.Size(83, 16);
            this.radioButtonWJMDa.TabIndex = 0;
            this.radioButtonWJMDa.TabStop = true;
            this.radioButtonWJMDa.Text = "转换为大写";
            this.radioButtonWJMDa.UseVisualStyleBackColor = true;
            this.radioButtonWJMDa.CheckedChanged += new System.EventHandler(this.RadioButtonWJMDa_CheckedChanged);
            // 
            // tabPageKuoZhanMing
            // 
            this.tabPageKuoZhanMing.Controls.Add(this.label3);
            this.tabPageKuoZhanMing.Controls.Add(this.label4);
            this.tabPageKuoZhanMing.Controls.Add(this.cmbBoxTarget);
            this.tabPageKuoZhanMing.Controls.Add(this.cmbBoxSource);
            this.tabPageKuoZhanMing.Location = new System.Drawing.Point(4, 22);
            this.tabPageKuoZhanMing.Name = "tabPageKuoZhanMing";
            this.tabPageKuoZhanMing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKuoZhanMing.Size = new System.Drawing.Size(755, 112);
            this.tabPageKuoZhanMing.TabIndex = 0;
            this.tabPageKuoZhanMing.Text = "扩展名";
            this.tabPageKuoZhanMing.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(854, 427);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.checkBoxIncludeChild);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnClearFiles);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnDelFile);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.listViewFiles);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量修改文件名和扩展名v3.8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageShanChu.ResumeLayout(false);
            this.tabPageShanChu.PerformLayout();
            this.tabPageTiHuan.ResumeLayout(false);
            this.tabPageTiHuan.PerformLayout();
            this.tabPageTianJia.ResumeLayout(false);
            this.tabPageTianJia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTianJia)).EndInit();
            this.tabPageXuHao.ResumeLayout(false);
            this.tabPageXuHao.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeiShu)).EndInit();
            this.tabPageDaXiaoXie.ResumeLayout(false);
            this.tabPageDaXiaoXie.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageKuoZhanMing.ResumeLayout(false);
            this.tabPageKuoZhanMing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
