/*
 * Shows an exam-time side panel built from the shared Program.examInfo dictionary, and lets the
 * examinee open an answer-sending dialog or close the panel. On load it docks the borderless form
 * to the top-right corner of the primary screen and fills the labels. It then derives the expected
 * answer file name into examInfo["AnswerFileName"] and, for cCode G001, a list of numbered file
 * names in the static gtqFileNames. Finally it creates the local and attachment directories. Load
 * finishes before any button can be clicked, so these values are set before a send dialog opens.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CyvaTec.Properties;

namespace CyvaTec
{
	/// <summary>
	/// Has no state of its own apart from its controls; everything it displays or derives is read
	/// from or written back to Program.examInfo.
	/// </summary>
	public class FrmExamineeMain : Form
	{
		private IContainer components;

		private Panel pnlTop;

		private Label lblVersion;

		private Label lblExamineeInfo;

		private Label lblTestTime;

		private Button btnAnswerSend;

		private Label lblAnsSendTime;

		private Label lblTitle;

		private Button tmBtnFolderView;

		private Button tmBtnPhotoLoad;

		private Button btnSentAnswerCheck;

		private Button btnExamEnd;

		/// <summary>
		/// Static and rebuilt from scratch on every initFileNames call. It stays empty unless cCode
		/// is G001 and the version and CurriCode pair matches one of the listed cases.
		/// </summary>
		public static ArrayList gtqFileNames;

		public FrmExamineeMain()
		{
			this.InitializeComponent();
			this.InitializeButton();
		}

		private void btnAdminButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnAnswerSend_Click(object sender, EventArgs e)
		{
			// The send runs only when the user answers OK; Cancel, or closing the box, returns
			// Cancel and does nothing.
			if (MessageBox.Show("작업중인 파일을 저장한 후 전송하세요.\r\n\r\n지금 전송하시겠습니까?", "답안파일 전송", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
			{
				// A001 gets the single-file dialog, and every other cCode value gets the
				// multi-file dialog.
				if (!Program.examInfo["cCode"].Equals("A001"))
				{
					new FrmAnswerSendMulti().ShowDialog();
				}
				else
				{
					new FrmAnswerSend().ShowDialog();
				}
				// Refreshes the label only when a send time has been recorded. Substring(11) drops
				// the first 11 characters, so a 19-character value shows its last 8.
				if (Program.examInfo["AnswerFileCreate"] != "")
				{
					this.lblAnsSendTime.Text = string.Concat("최종 답안전송 시간 : ", Program.examInfo["AnswerFileCreate"].Substring(11));
				}
			}
		}

		private void btnExamEnd_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void FrmExamineeMain_Load(object sender, EventArgs e)
		{
			// Replaces the FixedSingle border set at design time, then pins the form to the right
			// edge at y = 0. For example, a 243-pixel-wide form on a 1920-pixel screen lands at x
			// = 1677.
			base.FormBorderStyle = FormBorderStyle.None;
			int width = Screen.PrimaryScreen.Bounds.Width;
			base.Location = new Point(width - base.Size.Width, 0);
			this.lblExamineeInfo.Text = string.Concat(Program.examInfo["LicenseNumber"], "-", Program.examInfo["spName"]);
			// These five CurriCodes show the subject title alone. Any other code appends the
			// version in parentheses, so sTitle "X" with version "2016" becomes "수험과목:X(2016)".
			if ((object.Equals(Program.examInfo["CurriCode"], "1111") || object.Equals(Program.examInfo["CurriCode"], "1152")) || (object.Equals(Program.examInfo["CurriCode"], "GI01") || object.Equals(Program.examInfo["CurriCode"], "GI02") || object.Equals(Program.examInfo["CurriCode"], "GI03")))
			{
				this.lblTitle.Text = string.Concat("수험과목:", Program.examInfo["sTitle"]);
			}
			else
			{
				this.lblTitle.Text = string.Concat("수험과목:", Program.examInfo["sTitle"], "(", Program.examInfo["version"], ")");
			}
			if (Program.examInfo["AnswerFileCreate"] != "")
			{
				this.lblAnsSendTime.Text = string.Concat("최종 답안전송 시간: ", Program.examInfo["AnswerFileCreate"].Substring(11));
			}
			// Must run on load so that AnswerFileName exists before a send dialog can open.
			// Directory.CreateDirectory also creates missing parent folders and does nothing if
			// the folder already exists.
			this.initFileNames();
			Directory.CreateDirectory(Program.examInfo["LocalDir"]);
			Directory.CreateDirectory(Program.examInfo["LocalAttachDir"]);
		}

		/// <summary>
		/// Starts from "LicenseNumber-spName". For A001 it appends a single extension chosen by
		/// CurriCode; for G001 it leaves the base name bare and fills gtqFileNames instead. A
		/// CurriCode with no matching case also leaves the name bare.
		/// </summary>
		private void initFileNames()
		{
			string fileName = string.Concat(Program.examInfo["LicenseNumber"], "-", Program.examInfo["spName"]);
			FrmExamineeMain.gtqFileNames = new ArrayList();
			if (object.Equals(Program.examInfo["cCode"], "A001"))
			{
				// Versions 2010 and 2016 share the same six-way CurriCode mapping; the branch
				// order below exists because of the negated 2016 test.
				if (object.Equals(Program.examInfo["version"], "2010"))
				{
					if (object.Equals(Program.examInfo["CurriCode"], "1142"))
					{
						fileName = string.Concat(fileName, ".pptx");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1122"))
					{
						fileName = string.Concat(fileName, ".show");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1112"))
					{
						fileName = string.Concat(fileName, ".cell");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1111"))
					{
						fileName = string.Concat(fileName, ".hwp");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1132"))
					{
						fileName = string.Concat(fileName, ".xlsx");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1152"))
					{
						// 1152 also produces an .hwp file, but with an extra suffix so its name
						// differs from the 1111 file.
						fileName = string.Concat(fileName, "-인터넷.hwp");
					}
				}
				else if (!object.Equals(Program.examInfo["version"], "2016"))
				{
					// Any version other than 2010 or 2016 maps only CurriCodes 1111 and 1152.
					if (object.Equals(Program.examInfo["CurriCode"], "1111"))
					{
						fileName = string.Concat(fileName, ".hwp");
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "1152"))
					{
						fileName = string.Concat(fileName, "-인터넷.hwp");
					}
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1142"))
				{
					fileName = string.Concat(fileName, ".pptx");
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1122"))
				{
					fileName = string.Concat(fileName, ".show");
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1112"))
				{
					fileName = string.Concat(fileName, ".cell");
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1111"))
				{
					fileName = string.Concat(fileName, ".hwp");
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1132"))
				{
					fileName = string.Concat(fileName, ".xlsx");
				}
				else if (object.Equals(Program.examInfo["CurriCode"], "1152"))
				{
					fileName = string.Concat(fileName, "-인터넷.hwp");
				}
			}
			else if (object.Equals(Program.examInfo["cCode"], "G001"))
			{
				if (object.Equals(Program.examInfo["version"], "포토샵"))
				{
					if (object.Equals(Program.examInfo["CurriCode"], "GA01") || object.Equals(Program.examInfo["CurriCode"], "GA02"))
					{
						// GA01 and GA02 expect four numbered pairs, each with an image and a
						// layered file, added in pair order -1 to -4; GA03 below expects three
						// pairs.
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.psd"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.psd"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.psd"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-4.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-4.psd"));
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "GA03"))
					{
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.psd"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.psd"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.psd"));
					}
				}
				else if (object.Equals(Program.examInfo["version"], "페인트샵"))
				{
					if (object.Equals(Program.examInfo["CurriCode"], "GA01") || object.Equals(Program.examInfo["CurriCode"], "GA02"))
					{
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.pspimage"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.pspimage"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.pspimage"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-4.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-4.pspimage"));
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "GA03"))
					{
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.pspimage"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.pspimage"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.jpg"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.pspimage"));
					}
				}
				else if (object.Equals(Program.examInfo["version"], "일러스트"))
				{
					// GI01, GI02 and GI03 all expect the same three numbered .ai files.
					if (object.Equals(Program.examInfo["CurriCode"], "GI01") || object.Equals(Program.examInfo["CurriCode"], "GI02"))
					{
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.ai"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.ai"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.ai"));
					}
					else if (object.Equals(Program.examInfo["CurriCode"], "GI03"))
					{
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-1.ai"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-2.ai"));
						FrmExamineeMain.gtqFileNames.Add(string.Concat(fileName, "-3.ai"));
					}
				}
			}
			// Written unconditionally, overwriting any earlier value; for G001 it holds only the
			// bare base name.
			Program.examInfo["AnswerFileName"] = fileName;
		}

		private void InitializeButton()
		{
		}

		/// <summary>
		/// Builds the layout at a 243×337 client size, with the 215-pixel buttons stacked 43 pixels
		/// apart. The design-time location (775, 20) and border are replaced in the Load handler.
		/// The timer label starts hidden, and the folder, attachment and sent-answer buttons start
		/// disabled.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmExamineeMain));
			this.btnAnswerSend = new Button();
			this.pnlTop = new Panel();
			this.lblTitle = new Label();
			this.lblAnsSendTime = new Label();
			this.lblTestTime = new Label();
			this.lblVersion = new Label();
			this.lblExamineeInfo = new Label();
			this.tmBtnFolderView = new Button();
			this.tmBtnPhotoLoad = new Button();
			this.btnSentAnswerCheck = new Button();
			this.btnExamEnd = new Button();
			this.pnlTop.SuspendLayout();
			base.SuspendLayout();
			this.btnAnswerSend.BackColor = SystemColors.Control;
			this.btnAnswerSend.Font = new Font("돋움", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.btnAnswerSend.ForeColor = Color.Navy;
			this.btnAnswerSend.Image = Resources.AnsSend;
			this.btnAnswerSend.Location = new Point(14, 120);
			this.btnAnswerSend.Name = "btnAnswerSend";
			this.btnAnswerSend.Size = new System.Drawing.Size(215, 33);
			this.btnAnswerSend.TabIndex = 20;
			this.btnAnswerSend.Text = "답안 전송";
			this.btnAnswerSend.UseVisualStyleBackColor = false;
			this.btnAnswerSend.Click += new EventHandler(this.btnAnswerSend_Click);
			this.pnlTop.BackColor = Color.Transparent;
			this.pnlTop.Controls.Add(this.lblTitle);
			this.pnlTop.Controls.Add(this.lblAnsSendTime);
			this.pnlTop.Controls.Add(this.lblTestTime);
			this.pnlTop.Controls.Add(this.lblVersion);
			this.pnlTop.Controls.Add(this.lblExamineeInfo);
			this.pnlTop.Dock = DockStyle.Top;
			this.pnlTop.ForeColor = SystemColors.Control;
			this.pnlTop.Location = new Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(243, 110);
			this.pnlTop.TabIndex = 0;
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = Color.Transparent;
			this.lblTitle.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblTitle.ForeColor = Color.FromArgb(65, 65, 65);
			this.lblTitle.Location = new Point(16, 65);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(62, 12);
			this.lblTitle.TabIndex = 50;
			this.lblTitle.Text = "수험과목:";
			this.lblAnsSendTime.AutoSize = true;
			this.lblAnsSendTime.BackColor = Color.Transparent;
			this.lblAnsSendTime.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblAnsSendTime.ForeColor = Color.FromArgb(65, 65, 65);
			this.lblAnsSendTime.Location = new Point(16, 89);
			this.lblAnsSendTime.Name = "lblAnsSendTime";
			this.lblAnsSendTime.Size = new System.Drawing.Size(124, 12);
			this.lblAnsSendTime.TabIndex = 49;
			this.lblAnsSendTime.Text = "최종 답안전송 시간:";
			this.lblTestTime.BackColor = Color.Transparent;
			this.lblTestTime.Font = new Font("HY견고딕", 27.75f, FontStyle.Bold);
			this.lblTestTime.ForeColor = Color.FromArgb(77, 77, 77);
			this.lblTestTime.Location = new Point(112, 32);
			this.lblTestTime.Name = "lblTestTime";
			this.lblTestTime.Size = new System.Drawing.Size(128, 37);
			this.lblTestTime.TabIndex = 48;
			this.lblTestTime.Text = "60:00";
			this.lblTestTime.TextAlign = ContentAlignment.MiddleRight;
			this.lblTestTime.Visible = false;
			this.lblVersion.AutoSize = true;
			this.lblVersion.BackColor = Color.Transparent;
			this.lblVersion.Font = new Font("굴림", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblVersion.ForeColor = Color.FromArgb(65, 65, 65);
			this.lblVersion.Location = new Point(18, 39);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(67, 12);
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = "버전: 4.01";
			this.lblExamineeInfo.AutoSize = true;
			this.lblExamineeInfo.BackColor = Color.Transparent;
			this.lblExamineeInfo.Font = new Font("굴림", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblExamineeInfo.ForeColor = Color.FromArgb(40, 59, 131);
			this.lblExamineeInfo.Location = new Point(13, 11);
			this.lblExamineeInfo.Name = "lblExamineeInfo";
			this.lblExamineeInfo.Size = new System.Drawing.Size(167, 19);
			this.lblExamineeInfo.TabIndex = 0;
			this.lblExamineeInfo.Text = "10350450-홍길동";
			this.tmBtnFolderView.BackColor = SystemColors.Control;
			this.tmBtnFolderView.Enabled = false;
			this.tmBtnFolderView.Font = new Font("돋움", 9f, FontStyle.Bold);
			this.tmBtnFolderView.ForeColor = Color.FromArgb(65, 65, 65);
			this.tmBtnFolderView.Image = Resources.btnMain;
			this.tmBtnFolderView.Location = new Point(14, 163);
			this.tmBtnFolderView.Name = "tmBtnFolderView";
			this.tmBtnFolderView.Size = new System.Drawing.Size(215, 33);
			this.tmBtnFolderView.TabIndex = 22;
			this.tmBtnFolderView.Text = "첨부파일 폴더 보기";
			this.tmBtnFolderView.UseVisualStyleBackColor = false;
			this.tmBtnFolderView.Click += new EventHandler(this.tmBtnFolderView_Click);
			this.tmBtnPhotoLoad.BackColor = SystemColors.Control;
			this.tmBtnPhotoLoad.Enabled = false;
			this.tmBtnPhotoLoad.Font = new Font("돋움", 9f, FontStyle.Bold);
			this.tmBtnPhotoLoad.ForeColor = Color.FromArgb(65, 65, 65);
			this.tmBtnPhotoLoad.Image = Resources.btnMain;
			this.tmBtnPhotoLoad.Location = new Point(14, 206);
			this.tmBtnPhotoLoad.Name = "tmBtnPhotoLoad";
			this.tmBtnPhotoLoad.Size = new System.Drawing.Size(215, 33);
			this.tmBtnPhotoLoad.TabIndex = 23;
			this.tmBtnPhotoLoad.Text = "첨부파일 가져 오기";
			this.tmBtnPhotoLoad.UseVisualStyleBackColor = false;
			this.tmBtnPhotoLoad.Click += new EventHandler(this.tmBtnPhotoLoad_Click);
			this.btnSentAnswerCheck.BackColor = SystemColors.Control;
			this.btnSentAnswerCheck.Enabled = false;
			this.btnSentAnswerCheck.Font = new Font("돋움", 9f, FontStyle.Bold);
			this.btnSentAnswerCheck.ForeColor = Color.FromArgb(65, 65, 65);
			this.btnSentAnswerCheck.Image = Resources.btnMain;
			this.btnSentAnswerCheck.Location = new Point(14, 249);
			this.btnSentAnswerCheck.Name = "btnSentAnswerCheck";
			this.btnSentAnswerCheck.Size = new System.Drawing.Size(215, 33);
			this.btnSentAnswerCheck.TabIndex = 25;
			this.btnSentAnswerCheck.Text = "전송한 답안 확인";
			this.btnSentAnswerCheck.UseVisualStyleBackColor = false;
			this.btnExamEnd.BackColor = SystemColors.Control;
			this.btnExamEnd.Font = new Font("돋움", 9f, FontStyle.Bold);
			this.btnExamEnd.ForeColor = Color.FromArgb(65, 65, 65);
			this.btnExamEnd.Image = Resources.btnMain;
			this.btnExamEnd.Location = new Point(14, 293);
			this.btnExamEnd.Name = "btnExamEnd";
			this.btnExamEnd.Size = new System.Drawing.Size(215, 33);
			this.btnExamEnd.TabIndex = 26;
			this.btnExamEnd.Text = "시험 종료";
			this.btnExamEnd.UseVisualStyleBackColor = false;
			this.btnExamEnd.Click += new EventHandler(this.btnExamEnd_Click);
			base.AutoScaleDimensions = new SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Resources.bgMain;
			base.ClientSize = new System.Drawing.Size(243, 337);
			base.ControlBox = false;
			base.Controls.Add(this.btnExamEnd);
			base.Controls.Add(this.btnSentAnswerCheck);
			base.Controls.Add(this.tmBtnPhotoLoad);
			base.Controls.Add(this.tmBtnFolderView);
			base.Controls.Add(this.btnAnswerSend);
			base.Controls.Add(this.pnlTop);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Location = new Point(775, 20);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FrmExamineeMain";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "ALVIRIO 수험자용(답안전송)";
			base.Load += new EventHandler(this.FrmExamineeMain_Load);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			base.ResumeLayout(false);
		}

		private void tmBtnFolderView_Click(object sender, EventArgs e)
		{
		}

		private void tmBtnLinkTest_Click(object sender, EventArgs e)
		{
		}

		private void tmBtnPhotoLoad_Click(object sender, EventArgs e)
		{
		}
	}
}
