using System;
using System.Windows.Forms;

namespace CyvaTec
{
    static class Program
    {

        /// <summary>
        /// Shared exam state for all forms. It is created in Main before the first form runs, and
        /// read below through "cCode" and "CurriCode".
        /// </summary>
        public static AttributeList examInfo;          // 검정진행정보
       
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            examInfo = new AttributeList();

            Application.Run(new LoginForm());

            FrmSelectExam frmselectexam = new FrmSelectExam();
            using (frmselectexam)
                if (frmselectexam.ShowDialog() == DialogResult.Cancel)
                    return;
            
            // 정상적으로 종료되지 않는 문제 해결을 위해 추가한 do~while문
            DialogResult infoResult;
            do
            {
                // While FrmExamineeInfo returns Cancel, registration restarts with a fresh
                // FrmExamineeReg and the subject forms run again.
                FrmExamineeReg examinee = new FrmExamineeReg();     // 수험자정보 등록
                DialogResult dr;
                
                // No reopens the same registration dialog. Cancel jumps straight to
                // Application.Exit, skipping the main screen.
                do
                {
                    dr = examinee.ShowDialog();
                    if (dr == DialogResult.Cancel)
                        goto exitApplication; 
                } while (dr == DialogResult.No);
                examinee.Dispose();

                // A missing name reads as "", so these Equals calls do not throw.
                if (examInfo["cCode"].Equals("A001"))
                {
                    if(!examInfo["CurriCode"].Equals("1152"))
                        // 워드 버전 자격종목 선택
                        Application.Run(new FrmOfficeVersion());
                }
                else if (examInfo["cCode"].Equals("G001"))
                {
                    // 글로벌 네트워크관리사 2급 선택 시 사진등록                    
                    if (examInfo["CurriCode"].Equals("GA01") || examInfo["CurriCode"].Equals("GA02") || examInfo["CurriCode"].Equals("GA03"))
                        // 사진 버전 자격종목 선택                      
                        Application.Run(new FrmPhotoVersion());                    
                }
                using (FrmExamineeInfo info = new FrmExamineeInfo())
                    infoResult = info.ShowDialog();
            }while(infoResult== DialogResult.Cancel);
            
            Application.Run(new FrmExamineeMain());     // 수험자용 메인화면
            exitApplication:
            Application.Exit();   
        }
    }
}
