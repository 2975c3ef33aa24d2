/*
 * Drives the exam forms through their fields and buttons with the Ui helper, and checks what each
 * form leaves in Program.examInfo, which ExamTest resets before every test. The subject test reads
 * the real ExamSubject.xml, and the registration test feeds its result into FrmExamineeInfo. The
 * version tests follow each choice with OpenMain to see how it shapes the answer file names, and
 * the main-window test checks its labels and that the answer folders are created.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyvaTec.Tests
{
    public class FormTests : ExamTest
    {
        [Fact]
        public void SelectExam_PutsTheChosenSubjectAndItsFoldersIntoExamInfo()
        {
            FrmSelectExam form = new FrmSelectExam();
            form.Show();

            // With nothing selected, OK must raise exactly one message box and leave DialogResult
            // and examInfo untouched; a key never set reads back as an empty string.
            Assert.Single(Ui.Click(form, "btnOK"));
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Equal("", Program.examInfo["cCode"]);

            ListBox list = Ui.Get<ListBox>(form, "lstSubject");
            // Picks the row by CurriCode rather than by index, so the test holds whatever order
            // the XML lists subjects in.
            list.SelectedItem = list.Items.Cast<DataRowView>().Single(row => row["CurriCode"].Equals("GI02"));
            // A valid choice opens no window at all.
            Assert.Empty(Ui.Click(form, "btnOK"));
            form.Close();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("G001", Program.examInfo["cCode"]);
            Assert.Equal("GI02", Program.examInfo["CurriCode"]);
            Assert.Equal("일러스트 2급", Program.examInfo["sTitle"]);
            // Here version comes from the XML row itself, with no version form involved.
            Assert.Equal("일러스트", Program.examInfo["version"]);
            Assert.StartsWith(UtilManager.getFolderPath(4), Program.examInfo["LocalDir"]);
            Assert.EndsWith("GI02", Program.examInfo["LocalDir"]);
            // Attach must sit directly inside LocalDir.
            Assert.Equal(Program.examInfo["LocalDir"], Path.GetDirectoryName(Program.examInfo["LocalAttachDir"]));
        }

        [Fact]
        public void ExamineeReg_StoresNumberAndName_AndRefusesAnEmptyName()
        {
            FrmExamineeReg form = new FrmExamineeReg();
            form.Show();
            Ui.Type(form, "txtLicenseNumber", "10350450");

            // With a number but no name, OK shows one message, sets DialogResult.No and stores
            // neither value.
            Assert.Single(Ui.Click(form, "btnOK"));
            Assert.Equal(DialogResult.No, form.DialogResult);
            Assert.Equal("", Program.examInfo["LicenseNumber"]);
            Assert.Equal("", Program.examInfo["spName"]);

            Ui.Type(form, "txtName", "홍길동");
            Assert.Empty(Ui.Click(form, "btnOK"));
            form.Close();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("10350450", Program.examInfo["LicenseNumber"]);
            Assert.Equal("홍길동", Program.examInfo["spName"]);

            Program.examInfo["sTitle"] = "워드프로세서";
            Program.examInfo["version"] = "2016";
            FrmExamineeInfo info = new FrmExamineeInfo();
            info.Show();
            // Joins the text of every top-level control, so the checks hold whichever label shows
            // each value.
            string shown = string.Join("|", info.Controls.Cast<Control>().Select(c => c.Text));
            info.Close();
            Assert.Contains("10350450", shown);
            Assert.Contains("홍길동", shown);
            Assert.Contains("워드프로세서", shown);
            Assert.Contains("2016", shown);
        }

        [Fact]
        public void VersionForms_SetTheVersionThatNamesTheAnswerFiles()
        {
            // Version starts empty, so the value checked below is the one the button sets.
            Exam("A001", "1142", "");
            FrmOfficeVersion office = new FrmOfficeVersion();
            office.Show();
            Ui.Click(office, "btn2016");
            // The version button closes and disposes its own form.
            Assert.True(office.IsDisposed);
            Assert.Equal("2016", Program.examInfo["version"]);
            // OpenMain runs the main window's Load, which builds AnswerFileName as
            // <license>-<name> plus an extension picked for this subject and version, here .pptx.
            OpenMain();
            Assert.Equal("10350450-홍길동.pptx", Program.examInfo["AnswerFileName"]);

            Exam("G001", "GA03", "");
            FrmPhotoVersion photo = new FrmPhotoVersion();
            photo.Show();
            Ui.Click(photo, "btnPaintshop");
            Assert.True(photo.IsDisposed);
            Assert.Equal("페인트샵", Program.examInfo["version"]);
            OpenMain();
            // With the paint-shop version, each of three answers gets a .jpg and a .pspimage name,
            // in this order.
            Assert.Equal(new[] { "-1.jpg", "-1.pspimage", "-2.jpg", "-2.pspimage", "-3.jpg", "-3.pspimage" }.Select(s => "10350450-홍길동" + s),
                FrmExamineeMain.gtqFileNames.Cast<string>());
        }

        [Fact]
        public void MainWindow_ShowsTheExamineeAndSubject_AndMakesTheAnswerFolders()
        {
            Exam("A001", "1132", "2010");
            FrmExamineeMain main = new FrmExamineeMain();
            main.Show();
            string examinee = Ui.Get<Label>(main, "lblExamineeInfo").Text;
            string title = Ui.Get<Label>(main, "lblTitle").Text;
            main.Close();

            Assert.Equal("10350450-홍길동", examinee);
            // The title has the form 수험과목:<sTitle>(<version>).
            Assert.Equal("수험과목:시험과목(2010)", title);
            // Load must create both folders, which lie under this test's own root.
            Assert.True(Directory.Exists(Program.examInfo["LocalDir"]));
            Assert.True(Directory.Exists(Program.examInfo["LocalAttachDir"]));
        }
    }
}
