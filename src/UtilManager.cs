using System;
using System.Text;
using System.Collections;

using System.Data;

using System.Windows.Forms;
using System.IO;

namespace CyvaTec
{
    /// <summary>
    /// 공통적인 너무 작은 기능의 메소드들을 포함하여 유지보수의 편의및 각 프로그램에서 사용의 편리성을 위한 기능목적의 클래스이다.
    /// </summary>
    public class UtilManager
    {
        #region Util 관련 Constructor 및 소멸자

        public UtilManager()
        {
        }
        #endregion

        /// <summary>
        /// 폴더 내부 파일을 삭제 할때 사용한다.
        /// </summary>
        /// <param name="dir"> 삭제 할 폴더의 경로를 가진 변수 </param>
        public static void deleteFiles(string dir)
        {
            // Only files directly in dir are taken; subfolders and their files are left in place.
            string[] files = Directory.GetFiles(dir, "*.*", SearchOption.TopDirectoryOnly);

            foreach (string f in files)
            {
                // A file that cannot be deleted is skipped silently, and the loop continues with
                // the remaining files.
                try
                {
                    File.Delete(f);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// 원하는 Directory내의 원하는 File들을 List로 돌려준다. 파일타입에 "" 입력시 모드 포함
        /// </summary>
        /// <param name="directory">해당 폴더 위치</param>
        /// <param name="fileType">원하는 파일 타입</param>
        /// <returns></returns>
        public static ArrayList GenerateFileList(string directory, string fileType)
        {
            ArrayList fileList = new ArrayList();

            foreach (string file in Directory.GetFiles(directory))
            {
                // This is a substring match on the full path, not an extension test: "xml" also
                // matches a folder or file name containing those letters.
                if (file.Contains(fileType))
                {
                    fileList.Add(file);
                }
            }

            return fileList;
        }

        #region Exception Util Section

        /// <summary>
        /// Exception 정보를 표준출력 값으로 바꾸어 돌려준다.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetExceptionInfo(Exception ex)
        {
            return GetExceptionInfo(null, ex);
        }

        /// <summary>
        /// 주석 가능한 Exception 정보를 표준출력 값으로 바꾸어 돌려준다.
        /// </summary>
        /// <param name="comment"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string GetExceptionInfo(string comment, Exception ex)
        {
            return GetExceptionInfo(comment, ex, 0);
        }

        /// <summary>
        /// 온체로 Exception 메시지를 돌려준다. 이 메시지에는 Exception Nested 정보가 포함되어 있다.
        /// </summary>
        /// <param name="comment"> 주석</param>
        /// <param name="ex">Exception 정보</param>
        /// <param name="depth">해당 Exception의 Inner Exception의 Depth</param>
        /// <returns>표준출력된 Exception Nested 정보</returns>
        public static string GetExceptionInfo(string comment, Exception ex, int depth)
        {
            // Indent is 2 spaces plus 4 per depth, so depth 2 gives 10 spaces. Comment and time
            // are written only at depth 0, so the comment passed to inner calls is not printed.
            StringBuilder sb_body = new StringBuilder();
            StringBuilder sb_result = new StringBuilder();
            string TAB = "    ";
            string INDENT = "  ";

            for (int i = 0; i < depth; i++)
                INDENT += TAB;

            if (comment != null && comment.Trim().Length > 0 && depth.Equals(0))
                sb_body.AppendFormat("{0}Comment : {1}\r\n", INDENT, comment.Trim());

            if (depth.Equals(0))
            {
                DateTime now = DateTime.Now;
                sb_body.AppendFormat("{0}DateTime : {1}\r\n", INDENT, now.ToString());
            }

            sb_body.AppendFormat("{0}Ex Type : {1}\r\n", INDENT, ex.GetType().ToString());
            sb_body.AppendFormat("{0}Message : {1}\r\n", INDENT, ex.Message);
            sb_body.AppendFormat("{0}Source : {1}\r\n", INDENT, ex.Source);
            sb_body.AppendFormat("{0}StackTrace : {1}\r\n", INDENT, ex.StackTrace);

            sb_result.AppendFormat("{0}----->>> Exception Message Start : Depth{1:D2} <<<-----\r\n", INDENT, depth);
            sb_result.Append(sb_body.ToString());
            // Recursion stops at depth 2, so at most the outer exception and two inner ones are
            // written.
            if (ex.InnerException != null && depth < 2)
            {
                // depth is restored afterwards so the End marker shows the same depth as its Start
                // marker.
                depth++;
                string inner_info = UtilManager.GetExceptionInfo(string.Format("Inner Exception Depth : {0}", depth.ToString()), ex.InnerException, depth);
                sb_result.Append(inner_info);
                depth--;
            }
            sb_result.AppendFormat("{0}----->>> Exception Message End :   Depth{1:D2} <<<-----\r\n", INDENT, depth);

            return sb_result.ToString();
        }

        #endregion

        /// <summary>
        /// 종류에 따른 폴더 경로를 돌려준다.
        /// 1 : 실행 폴더, 2 : ApplicationData, 3 : 바탕화면, 4 : 내 문서
        /// </summary>
        /// <param name="type">폴더 종류</param>
        /// <returns>폴더 경로, 알 수 없는 종류이면 빈 문자열</returns>
        public static string getFolderPath(int type)
        {
            string path = "";
            switch (type)
            {
                case 1:
                    path = Application.StartupPath;
                    break;
                case 2:
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    break;
                case 3:
                    path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    break;
                case 4:
                    path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    break;
            }
            return path;
        }

        #region 데이터타입 검증 용도의 Util Method

        /// <summary>
        /// value 파라미터로 넘어온 값이 null, empty 일 경우의 점검
        /// </summary>
        /// <param name="args"> 검증하고자 하는 변수 </param>
        /// <returns> 공백, null 여부에 대한 검증결과 </returns>
        public static bool IsEmpty(params string[] args)
        {
            // Returns true as soon as any argument is null or blank. With no arguments it returns
            // false.
            foreach (string arg in args)
                if (arg == null || arg.Trim().Length.Equals(0))
                    return true;

            return false;
        }

        public static bool IsEmpty(DataSet ds){
            return IsEmpty(ds, 0);
        }
        public static bool IsEmpty(DataSet ds, string colName)
        {
            return IsEmpty(ds, 0, colName);
        }
        public static bool IsEmpty(DataSet ds, int tbIdx)
        {
            return IsEmpty(ds, tbIdx, null);
        }
        public static bool IsEmpty(DataSet ds, int tbIdx, string colName)
        {
            // A missing or negative table index counts as empty rather than throwing.
            if (ds == null || tbIdx < 0 || ds.Tables.Count < tbIdx + 1)
                return true;
            return IsEmpty(ds.Tables[tbIdx], colName); 
        }

        public static bool IsEmpty(DataTable dt)
        {
            return IsEmpty(dt, null);
        }

        public static bool IsEmpty(DataTable dt, string colname)
        {
            // With a column name given, a table lacking that column also counts as empty.
            if (colname != null && !colname.Trim().Equals(string.Empty))
            {
                if (dt == null || !dt.Columns.Contains(colname.Trim()) || dt.Rows.Count < 1)
                    return true;
            }
            else
            {
                if (dt == null || dt.Rows.Count < 1)
                    return true;
            }

            return false;
        }

        //테이블간의 칼럼 순서가 틀려도 괜찮
        public static void RemoveDuplicationDataRow (DataTable table, DataColumn[] chkCols){

            if (table == null || table.Rows.Count == 0)
                return;

            // Each row is keyed by the values of chkCols joined with "~", taken in the table's
            // column order, so the order of chkCols does not matter. The first row with a key is
            // kept and later ones are deleted.
            ArrayList list = null;
            if (chkCols != null && chkCols.Length != 0)
                list = new ArrayList(chkCols);

            ArrayList arAllReadyAdd = new ArrayList();
            ArrayList arDel = new ArrayList();
            string rowInfo = string.Empty;

            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn column in table.Columns)
                {
                    // Contains uses DataColumn's reference equality, so chkCols must be column
                    // objects from this table.
                    if (list != null && list.Contains(column))
                        rowInfo = rowInfo + row[column].ToString() + "~";
                }

                if (!arAllReadyAdd.Contains(rowInfo))
                    arAllReadyAdd.Add(rowInfo);
                else
                    arDel.Add(row);
                
                rowInfo = string.Empty;
            }

            // Rows are deleted after the scan so table.Rows is not changed while it is being
            // enumerated.
            foreach (object obj in arDel)
                ((DataRow)obj).Delete();

            // AcceptChanges removes the deleted rows, and also commits every other pending change
            // in the table.
            table.AcceptChanges();
        }

        #endregion
    }
}
