/*
 * Loads the subject list from ExamSubject.xml beside the executable into a list box, and on OK
 * copies the chosen row's columns into the shared Program.examInfo. It then derives the local
 * answer folder and its Attach subfolder from that row's CurriCode, and closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CyvaTec
{
    /// <summary>
    /// 시험 과목을 고른다. 과목 목록은 프로그램 폴더의 ExamSubject.xml에서 읽는다.
    /// </summary>
    public partial class FrmSelectExam : Form
    {
        /// <summary>
        /// Holds the parsed XML. The list box binds to its first table, so the file must yield at
        /// least one table for Load to succeed.
        /// </summary>
        private DataSet dsSubject = new DataSet();

        public FrmSelectExam()
        {
            InitializeComponent();
        }

        private void FrmSelectExam_Load(object sender, EventArgs e)
        {
            dsSubject.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExamSubject.xml"));
            lstSubject.DataSource = dsSubject.Tables[0];
            lstSubject.DisplayMember = "sTitle";
            // Binding selects the first row; clearing that makes the user choose, so OK with no
            // choice reaches the guard below.
            lstSubject.ClearSelected();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstSubject.SelectedIndex < 0)
            {
                MessageBox.Show("시험 과목을 선택하세요.", "과목 선택");
                return;
            }

            // cCode, CurriCode, sTitle, version(일러스트 과목만)
            Program.examInfo.Append(((DataRowView)lstSubject.SelectedItem).Row);
            // LocalDir uses CurriCode, so it must follow Append. For example, CurriCode GI02 gives
            // <folder 4>\ExamAnswer\GI02, and LocalAttachDir is that path plus \Attach.
            Program.examInfo["LocalDir"] = Path.Combine(UtilManager.getFolderPath(4), "ExamAnswer", Program.examInfo["CurriCode"]);
            Program.examInfo["LocalAttachDir"] = Path.Combine(Program.examInfo["LocalDir"], "Attach");
            DialogResult = DialogResult.OK;
        }
    }
}
