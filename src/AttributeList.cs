using System;
using System.Collections;
using System.Data;
using System.Text;

namespace CyvaTec
{
    /// <summary>
    /// 
    /// name과 value의 컬렉션
    /// HashTable과 다른 점은 , 선언된 순서대로 데이터가 저장을 보장한다.
    /// 
    /// </summary>
    [Serializable]
    public class AttributeList
    {
        /// <summary>
        /// Names and values are parallel lists: index i of each forms one pair, and every mutator
        /// must keep them in step.
        /// </summary>
        private ArrayList oNameList;
        private ArrayList oValueList;

        /// <summary>
        /// When true, names and values are trimmed on write and names are trimmed on lookup. It is
        /// set only from the constructor.
        /// </summary>
        private bool bAutoTrim;

        #region Property...

        /// <summary>
        /// append된 항목의 개수를 반환
        /// </summary>
        public int Count
        {
            get { return oNameList.Count; }
        }

        /// <summary>
        /// Reading a missing or null name returns "", so a missing name and an empty value look the
        /// same.
        /// </summary>
        public string this[string name]
        {
            get
            {
                if (name == null) return "";
                string mark = Trim(name);
                int idx = oNameList.IndexOf(mark);
                if (idx < 0) return "";
                return GetValue(idx);
            }

            set
            {
                // Null or blank names are ignored, and a null value is stored as "". A new name is
                // appended at the end; an existing name keeps its position.
                if (name == null) return;
                if (value == null) value = "";

                string mark = Trim(name);
                string trimValue = Trim(value);
                if (mark == null || mark.Equals("")) return;

                object val = null;
                val = trimValue != null ? trimValue : "";

                int idx = oNameList.IndexOf(mark);
                if (idx < 0)
                {
                    oNameList.Add(mark);
                    oValueList.Add(val);
                }
                else
                {
                    // The value is replaced in place, so the pair keeps its index.
                    if (!oValueList[idx].Equals(val))
                    {
                        oValueList.RemoveAt(idx);
                        oValueList.Insert(idx, val);
                    }
                }
            }
        }

        /// <summary>
        /// 입력/반환시 AttributeList의 Name을, 이름과 값의 컬렉션의 값으로 접근 할 수 있는 스트링배열을 반환
        /// </summary>
        public ArrayList Names
        {
            get
            {
                return oNameList;
            }
            set
            {
                // Only the name list is replaced; the caller must supply a value list of the same
                // length.
                this.oNameList = value;
            }
        }

        /// <summary>
        /// 입력/반환시 AttributeList의 Value를, 이름과 값의 컬렉션의 값으로 접근 할 수 있는 스트링배열을 반환
        /// </summary>
        public ArrayList Values
        {
            get
            {
                return oValueList;
            }
            set
            {
                // Keeps at most as many values as there are names. Example: 3 names with 5 values
                // keeps the first 3; 3 names with 2 values keeps both, and GetValue(2) then
                // returns "". A null list is ignored.
                if (oNameList == null || value == null) return;
                int nameCnt = oNameList.Count;
                int valCnt = value.Count;
                if (nameCnt > valCnt)
                {
                    ArrayList newValues = new ArrayList();
                    for (int i = 0; i < valCnt; i++)
                    {
                        newValues.Add(value[i]);
                    }
                    this.oValueList = newValues;
                }
                else if (nameCnt < valCnt)
                {
                    ArrayList newValues = new ArrayList();
                    for (int i = 0; i < nameCnt; i++)
                    {
                        newValues.Add(value[i]);
                    }
                    this.oValueList = newValues;

                }
                else
                {
                    this.oValueList = value;
                }
            }
        }
        #endregion

        #region Constructor...
        /// <summary>
        /// Auto-trim defaults to true.
        /// </summary>
        public AttributeList()
            : this(true)
        {
        }

        public AttributeList(bool bAutoTrim)
            : this(new ArrayList(), new ArrayList(), bAutoTrim)
        {
        }

        public AttributeList(ArrayList names, ArrayList values)
            : this(names, values, true)
        {
        }

        public AttributeList(ArrayList names, ArrayList values, bool bAutoTrim)
        {
            // The given lists are used, not copied, so outside changes to them show in this
            // instance.
            oNameList = names;
            oValueList = values;
            this.bAutoTrim = bAutoTrim;
        }

        public AttributeList(DataRow row)
            : this(row, true)
        {
        }

        public AttributeList(DataRow row, bool bAutoTrim)
            : this(bAutoTrim)
        {
            Append(row);
        }
        #endregion

        #region Append...

        /// <summary>
        /// Append another DataTable to current AttributeList
        /// </summary>
        /// <param name="dt">Another DataTable to append</param>
        public void Append(DataTable dt)
        {
            Append(dt, 0);
        }

        public void Append(DataTable dt, int rowIndex)
        {
            Append(dt, rowIndex, true);
        }

        public void Append(DataTable dt, int rowIndex, bool overwrite)
        {
            // A row index past the last row appends nothing.
            if (dt == null || dt.Rows.Count < 1 || dt.Rows.Count <= rowIndex) return;

            Append(dt.Rows[rowIndex], overwrite);
        }

        public void Append(DataSet ds)
        {
            Append(ds, 0);
        }

        public void Append(DataSet ds, int tableIndex)
        {
            Append(ds, tableIndex, 0);
        }

        public void Append(DataSet ds, int tableIndex, int rowIndex)
        {
            Append(ds, tableIndex, rowIndex, true);
        }

        public void Append(DataSet ds, int tableIndex, int rowIndex, bool overwrite)
        {
            if (ds == null || ds.Tables.Count < 1 || ds.Tables.Count <= tableIndex
                || ds.Tables[tableIndex].Rows.Count < 1
                || ds.Tables[tableIndex].Rows.Count <= rowIndex)
                return;

            Append(ds.Tables[tableIndex].Rows[rowIndex], overwrite);
        }

        public void Append(AttributeList list)
        {
            Append(list, true);
        }

        public void Append(AttributeList list, bool overwrite)
        {
            if (list == null || list.Count < 1) return;

            for (int i = 0; i < list.Count; i++)
            {
                // With overwrite false, names already present keep their values.
                if (overwrite || !this.Names.Contains(list.GetName(i)))
                    this[list.GetName(i)] = list.GetValue(i);
            }
        }

        /// <summary>
        /// Append another DataRow to current AttributeList
        /// </summary>
        /// <param name="row">DataRow to append to current AttributeList</param>
        public void Append(DataRow row)
        {
            Append(row, true);
        }

        public void Append(DataRow row, bool overwrite)
        {
            if (row == null || row.Table.Columns.Count < 1) return;

            foreach (DataColumn column in row.Table.Columns)
            {
                if (overwrite || !this.Names.Contains(column.ColumnName))
                    this[column.ColumnName] = row[column].ToString();
            }
        }

        public void Append(DataTable table, string keyColumnName, string valueColumnName)
        {
            Append(table, keyColumnName, valueColumnName, true);
        }

        public void Append(DataTable table, string keyColumnName, string valueColumnName, bool overwrite)
        {
            Append(FromDataTable(table, keyColumnName, valueColumnName), overwrite);
        }

        public void Append(DataRow[] rows, string keyColumnName, string valueColumnName, bool overwrite)
        {
            Append(FromDataRows(rows, keyColumnName, valueColumnName), overwrite);
        }

        public void Append(DataRow[] rows, string keyColumnName, string valueColumnName)
        {
            Append(rows, keyColumnName, valueColumnName, true);
        }
        #endregion

        #region Clone...

        /// <summary>
        /// Clone current instance
        /// </summary>
        /// <returns>Cloned AttributeList</returns>
        public AttributeList Clone()
        {
            // Copies both lists. The copy always has auto-trim on, whatever this instance uses.
            return new AttributeList((ArrayList)this.oNameList.Clone(), (ArrayList)this.oValueList.Clone());
        }
        #endregion

        #region Deserialize

        /// <summary>
        /// serial 문자열을 파싱한다.
        /// serial 이란 , ">ID:hongkd|PW:1234|HOLE:12|<" 와 같은 형태의 문자열
        /// ">" 로 시작에 표시를 붙이며, "<" 로 그 문자열의 완성을 나타낸다.
        /// </summary>
        /// <param name="serial">serial 문자열</param>
        /// <returns>  serial 이름값 쌍의 문자열을  AttributeList 객체로 생성하여 반환한다</returns>
        public static AttributeList Deserialize(string serial)
        {
            // Example: ">ID:a|PW:b|<" gives ID=a and PW=b. The blank token after the last '|' is
            // skipped.
            if (serial == null || serial.Trim().Equals(string.Empty))
                return null;

            char pipe = '|';
            char colon = ':';

            AttributeList alist = new AttributeList();

            string body = serial.Trim().TrimStart(new char[] { '>' });

            serial = body.TrimEnd(new char[] { '<' }).Trim();

            string[] tokens = serial.Split(pipe);

            string[] nameAndObject = null;
            if (tokens.Length.Equals(0))
                return null;

            foreach (string token in tokens)
            {
                // A token splits at its first ':', so "T:1:2" gives T="1:2". A token with no ':'
                // is stored with the value "Parsing Error", and a repeated name overwrites the
                // earlier value. For a round trip, values must not contain '|' and names must not
                // contain ':'.
                nameAndObject = DivideToken(token, colon);
                if (nameAndObject == null)
                    continue;

                alist[nameAndObject[0]] = nameAndObject[1];
            }

            return alist;
        }

        /// <summary>
        /// id:value 형태의 문자열을 파싱해서 id 문자열과 value 문자열을 분리한다.
        /// :(콜론) 기호를 중심으로 파싱한다.
        /// </summary>
        /// <param name="token"> id:value 형태의 문자열 </param>
        /// <returns>
        /// idToken - token.Substring(0, IndexOf(':')),
        /// valueToken  - token.Substring(IndexOf(':')+1, token.Length-(IndexOf(':')+1))
        /// 위와 같이 token을 분리하여, idToken, valueToken 순으로 배열에 입력한 배열을 리턴한다.
        /// </returns>
        private static string[] DivideToken(string token, char sep)
        {
            return DivideToken(token, sep, true);
        }
        private static string[] DivideToken(string token, char sep, bool isForward)
        {
            if (token == null || token.Trim().Equals(string.Empty))
                return null;

            string[] rtn = new string[2];

            int idx = token.IndexOf(sep);

            if (idx.Equals(-1))
            {
                rtn[0] = token;
                rtn[1] = "Parsing Error";
                return rtn;
            }

            if (!isForward) {
                idx = token.LastIndexOf(sep);
                rtn[0] = token.Substring(0, idx-1);
                rtn[1] = idx.Equals(token.Length-1)? string.Empty : token.Substring(idx + 1, token.Length - (idx + 1));
            }else
            {
                // An empty name, from a token starting with ':', is later ignored by the indexer,
                // so that token is dropped.
                rtn[0] = idx.Equals(0)?string.Empty:token.Substring(0, idx);
                rtn[1] = token.Substring(idx + 1, token.Length - (idx + 1));
            }
            return rtn;
        }
        #endregion

        #region Equals...

        public override bool Equals(object obj)
        {
            if (obj is AttributeList)
            {
                AttributeList target = (AttributeList)obj;
                // ArrayList does not override Equals, so this is true only when both instances
                // share the same list objects. A Clone is not equal to its source.
                if (this.Count == target.Count && oNameList.Equals(target.Names) && oValueList.Equals(target.Values))
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region ExtractList...

        /// <summary>
        /// parse current AttributeList into another one
        /// </summary>
        /// <param name="names">array of column name</param>
        /// <returns></returns>
        public AttributeList ExtractList(string[] names)
        {
            // A requested name that is absent comes back with the value "" rather than being left
            // out.
            if (names == null || names.Length.Equals(0))
                return new AttributeList();

            AttributeList rtn = new AttributeList();
            foreach (string name in names)
            {
                rtn[name] = this[name];
            }
            return rtn;
        }
        #endregion

        #region FromNameValue...
        #region FromDataRow...
        /// <summary>
        /// DataRow를 AttributeList로 변환합니다
        /// </summary>
        /// <param name="row"></param>
        /// <returns>AttributeList of Current DataRow</returns>
        public static AttributeList FromDataRow(DataRow row)
        {
            if (row == null || row.Table.Columns.Count < 1)
                return new AttributeList();

            AttributeList rtn = new AttributeList();
            foreach (DataColumn column in row.Table.Columns)
            {
                rtn[column.ColumnName] = row[column].ToString();
            }
            return rtn;
        }

        /// <summary>
        /// DataRow들을 AttributeList로 변환합니다
        /// </summary>
        /// <param name="rows">DataRow들</param>
        /// <returns></returns>
        public static AttributeList FromDataRows(DataRow[] rows, string keyColumnName, string valueColumnName)
        {
            if (rows == null || rows.Length < 1)
                return new AttributeList();

            AttributeList rtn = new AttributeList();
            foreach (DataRow row in rows)
            {
                // A repeated key keeps the position of its first row and the value of its last
                // row. Blank keys are dropped.
                rtn[row[keyColumnName].ToString()] = row[valueColumnName].ToString();
            }
            return rtn;
        }
        #endregion

        #region FromDataSet...
        /// <summary>
        /// DataSet의 Tables[tableName]을 AttributeList로 변환합니다
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableName">Table Name</param>
        /// <param name="keyColumnName">membership key column name</param>
        /// <param name="valueColumnName">membership value column name</param>
        /// <returns></returns>
        public static AttributeList FromDataSet(DataSet ds, string tableName, string keyColumnName, string valueColumnName)
        {
            if (ds == null || !ds.Tables.Contains(tableName))
                return new AttributeList();

            return FromDataTable(ds.Tables[tableName], keyColumnName, valueColumnName);
        }


        /// <summary>
        /// DataSet의 Tables[tableIndex]을 AttributeList로 변환합니다
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="tableIndex">Table Index</param>
        /// <param name="keyColumnName">membership key column name</param>
        /// <param name="valueColumnName">membership value column name</param>
        /// <returns></returns>
        public static AttributeList FromDataSet(DataSet ds, int tableIndex, string keyColumnName, string valueColumnName)
        {
            if (ds == null || ds.Tables.Count <= tableIndex)
                return new AttributeList();

            return FromDataTable(ds.Tables[tableIndex], keyColumnName, valueColumnName);
        }

        #endregion

        #region FromDataTable...

        public static AttributeList FromDataTable(DataTable table, string keyColumnName, string valueColumnName)
        {
            if (table == null || table.Rows.Count < 1 || !table.Columns.Contains(keyColumnName) || !table.Columns.Contains(valueColumnName))
                return new AttributeList();

            AttributeList rtn = new AttributeList();
            foreach (DataRow row in table.Rows)
            {
                rtn[row[keyColumnName].ToString()] = row[valueColumnName].ToString();
            }
            return rtn;
        }

        public static AttributeList FromDataTable(DataTable table, string ColumnName)
        {
            if (table == null || table.Rows.Count < 1 || !table.Columns.Contains(ColumnName))
                return new AttributeList();

            AttributeList rtn = new AttributeList();
            foreach (DataRow row in table.Rows)
            {
                // Every row writes the same name, so the result has one pair holding the last
                // row's value.
                rtn[ColumnName] = row[ColumnName].ToString();
            }
            return rtn;
        }

        #endregion
        #endregion

        #region Enumerator...

        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        protected class Enumerator : IEnumerator
        {
            private AttributeList _list;
            private object _current;
            private int _index;

            public object Current
            {
                get
                {
                    // _current equal to _list marks the position before the first pair or after
                    // the last one.
                    if (_current == _list)
                    {
                        if (_index == -1)
                            throw new InvalidOperationException("열거 작업이 시작되지 않았습니다.");
                        else
                            throw new InvalidOperationException("열거 작업이 종료되었습니다."); 
                    }
                    return _current;
                }
            }

            public Enumerator(AttributeList list)
            {
                this._list = list;
                this._current = list;
                this._index = -1;
            }

            public bool MoveNext()
            {
                // With an empty list, Count - 1 is -1, so the first call already returns false.
                if (_index >= _list.Count - 1)
                {
                    _current = _list; 
                    _index = _list.Count;
                    return false;
                }
                else
                {
                    _index++;
                    // Each entry is a struct copy; changing it does not change the list.
                    _current = new AttributeListEntry(_list.GetName(_index), _list.GetValue(_index));
                    
                    return true;
                }
            }

            public void Reset()
            {
                _current = _list;
                _index = -1;
            }
        }
        #endregion

        #region GetHashCode...

        public override int GetHashCode()
        {
            // Reference hash, consistent with Equals comparing list references.
            return base.GetHashCode();
        }
        #endregion

        #region GetName, GetValue...

        public string GetName(int index)
        {
            object val = "";
            // Only an index past the end yields ""; a negative index throws from ArrayList.
            if (index < oNameList.Count) val = oNameList[index];
            return val.ToString();
        }

        public string GetValue(int index)
        {
            object val = "";
            if (index < oValueList.Count) val = oValueList[index];
            return val.ToString();
        }

        #endregion

        #region GetXml...

        public string GetXml(string rootTagName)
        {
            if (rootTagName == null || rootTagName == string.Empty)
                rootTagName = "ROOT";

            // Names and values are written unescaped, so they must already be valid XML names and
            // text. Example: {ID:a} with no root gives "<ROOT><ID>a</ID></ROOT>".
            string tagForm = @"<{0}>{1}</{0}>";
            StringBuilder sb_result = new StringBuilder();

            sb_result.Append(string.Format("<{0}>", rootTagName));
            foreach (AttributeListEntry entry in this)
            {
                sb_result.Append(string.Format(tagForm, entry.Name, entry.Value));
            }
            sb_result.Append(string.Format("</{0}>", rootTagName));

            return sb_result.ToString();
        }

        #endregion

        #region IndexOf...

        /// <summary>
        /// Retrun the index of name in current AttributeList
        /// </summary>
        /// <param name="name">string object to find</param>
        /// <returns>return index number of input param name</returns>
        public int IndexOf(string name)
        {
            if (name == null) return -1;
            // Uses the same trimming as the indexer, so " ID " finds "ID" when auto-trim is on.
            string mark = Trim(name);
            return oNameList.IndexOf(mark);
        }
        #endregion

        #region Insert...

        /// <summary>
        /// 인덱스 위치에 n, v 값을 쌍을 넣는다
        /// 이때 n값은 이미 update 되어 있는 AttributeList 에는 refresh 되지 않음.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void Insert(int index, string name, string value)
        {
            // index must lie within 0..Count-1, so Insert cannot add at the end. If the name
            // already exists, nothing changes.
            if (index < 0 || index >= this.Count) return;
            if (name == null) return;
            if (value == null) value = "";

            string mark = Trim(name);
            string trimValue = Trim(value);
            if (mark == null || mark.Equals("")) return;

            object val = null;
            val = trimValue != null ? trimValue : "";

            if (oNameList.IndexOf(mark) < 0)
            {
                oNameList.Insert(index, mark);
                oValueList.Insert(index, val);
            }
        }
        #endregion

        #region NamesToLower/Upper

        /// <summary>
        /// Convert all names of AttributeList objects to Lower Case
        /// </summary>
        /// <returns></returns>
        public AttributeList NamesToLower()
        {
            AttributeList rtn = new AttributeList();
            for (int i = 0; i < this.Count; i++)
            {
                // Names that become equal after the case change merge: the first position is kept
                // with the later value.
                rtn[this.GetName(i).ToLower()] = this.GetValue(i);
            }
            return rtn;
        }

        /// <summary>
        /// Convert all names of AttributeList objects to Upper Case
        /// </summary>
        /// <returns></returns>
        public AttributeList NamesToUpper()
        {
            AttributeList rtn = new AttributeList();
            for (int i = 0; i < this.Count; i++)
            {
                rtn[this.GetName(i).ToUpper()] = this.GetValue(i);
            }
            return rtn;
        }

        #endregion

        #region RemoveAt, RemoveValue...

        /// <summary>
        /// 지정한 index 위치에 해당하는 n, v 쌍을 지운다
        /// </summary>
        /// <param name="index">지우려는 쌍에 대한 index.  0부터 시작</param>
        public void RemoveAt(int index)
        {
            if (index < 0 || index >= this.Count) return;
            oNameList.RemoveAt(index);
            oValueList.RemoveAt(index);
        }

        /// <summary>
        /// 입력된 이름에 해당하는 값을 지운다
        /// </summary>
        /// <param name="name"></param>
        public void RemoveValue(string name)
        {
            if (name == null) return;
            // The name is matched as given, without Trim. The name stays and only its value is
            // blanked.
            int idx = oNameList.IndexOf(name);
            if (idx >= 0)
            {
                oValueList.RemoveAt(idx);
                oValueList.Insert(idx, "");
            }
        }
        #endregion

        #region Serialize

        /// <summary>
        /// 내용의 무결성을 보장하기 위한 처리 스트링이며.
        /// serial 인 경우, >NAME:VALUE구분|NAME:VALUE구분| ... |NAME:VALUE구분|
        /// 포맷으로 return 된다.
        /// </summary>
        /// <returns>serial 스트링</returns>
        public string Serialize()
        {
            int len = this.Count;
            StringBuilder builder = new StringBuilder();

            // Example: {ID:a, PW:b} gives ">ID:a|PW:b|". There is no closing '<'; Deserialize
            // accepts both forms.
            builder.Append(">");
            for (int i = 0; i < len; i++)
            {
                string nVal = this.GetName(i);
                string vVal = this.GetValue(i);
                builder.Append(nVal + ":" + vVal + "|");
            }

            return builder.ToString();
        }
        #endregion

        #region Sort...

        /// <summary>
        /// 아이템을 정렬합니다. 정렬순서는 오름차순입니다.
        /// </summary>
        public void Sort()
        {
            Sort(true);
        }

        /// <summary>
        /// 아이템을 정렬합니다.
        /// </summary>
        /// <param name="isAscending">정렬순서가 오름차순이면 true, 내림차순이면 false</param>
        public void Sort(bool isAscending)
        {
            // 1. 동일 이름 이용하여 Table 생성
            if (oNameList == null || oNameList.Count == 0)
                return;

            // Sorting goes through DataTable.Select, so comparison follows the table's defaults,
            // which are not case-sensitive.
            DataTable tmpDt = new DataTable("TEMP");
            tmpDt.Columns.AddRange(new DataColumn[] { new DataColumn("KEY", System.Type.GetType("System.String")), new DataColumn("VALUE", System.Type.GetType("System.String"))});
            DataRow row = null;
            for (int idx = 0; idx < Count; idx++)
            {
                row = tmpDt.NewRow();
                row["KEY"] = GetName(idx);
                row["VALUE"] = GetValue(idx);
                tmpDt.Rows.Add(row);
            }
            tmpDt.AcceptChanges();

            // 2. 정렬
            string selectFilter = "KEY IS NOT NULL";
            string sortBy = string.Format("KEY {0}", isAscending ? "ASC" : "DESC");
            // The list is rebuilt with this list's auto-trim setting, so names and values are kept
            // as stored. Names are unique here, so no pair is lost.
            AttributeList tempList = new AttributeList(bAutoTrim);
            foreach (DataRow sorted in tmpDt.Select(selectFilter, sortBy))
                tempList[sorted["KEY"].ToString()] = sorted["VALUE"].ToString();

            // Names must be replaced before Values, because the Values setter trims to the current
            // name count.
            this.Names = tempList.Names;
            this.Values = tempList.Values;
        }
        #endregion

        #region ToDataTable
        public DataTable ToDataTable(bool isRows)
        {
            return ToDataTable("LIST", isRows);
        }

        public DataTable ToDataTable(string tableName, bool isRows)
        {
            DataTable rtn = null;

            // An empty list gives a table named "NULL" with no columns, whatever tableName is.
            if (this.Count == 0)
                return new DataTable("NULL");

            // With isRows false, there is one row with a column per name. With isRows true, there
            // are columns NAMES and VALUES with one row per pair. Example {ID:a, PW:b}: columns ID
            // and PW with row (a, b), or rows (ID, a) and (PW, b).
            if (!isRows)
            {
                rtn = new DataTable(tableName);
                DataColumn dataColumn = null;
                for (int idx = 0; idx < Count; idx++)
                {
                    dataColumn = new DataColumn(GetName(idx), System.Type.GetType("System.String")) { DefaultValue = string.Empty };
                    rtn.Columns.Add(dataColumn);
                }

                DataRow resultRow = rtn.NewRow();
                for (int idx = 0; idx < this.Count; idx++)
                {
                    resultRow[GetName(idx)] = GetValue(idx);
                }

                rtn.Rows.Add(resultRow);
                rtn.AcceptChanges();
            }
            else
            {
                rtn = new DataTable(tableName);
                rtn.Columns.AddRange(new DataColumn[] { new DataColumn("NAMES", System.Type.GetType("System.String")), new DataColumn("VALUES", System.Type.GetType("System.String")) });
                DataRow row = null;
                for (int idx = 0; idx < Count; idx++)
                {
                    row = rtn.NewRow();
                    row["NAMES"] = GetName(idx);
                    row["VALUES"] = GetValue(idx);
                    rtn.Rows.Add(row);
                }

                rtn.AcceptChanges();
            }


            return rtn;
        }
        #endregion

        #region ToString...

        /// <summary>
        /// 내부 정보를 문자열형태로 표시
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            int length = this.Count;
            StringBuilder bf = new StringBuilder();

            for (int i = 0; i < length; i++)
            {
                string nVal = this.GetName(i);
                string vVal = this.GetValue(i);
                // Example: {ID:a, PW:b} gives " (ID, a)  (PW, b) ".
                string[] vals = { " (", nVal, ", ", vVal, ") " };
                bf.Append(string.Concat(vals));
            }
            return bf.ToString();
        }
        #endregion

        /// <summary>
        /// 2007-08-09 판단기준 : AttributeListTest_ValueTrimTest()
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Trim(string str)
        {
            if (str == null)
                return null;

            // With auto-trim off, strings are returned as given. Null stays null in both cases.
            if (!bAutoTrim)
                return str;

            return str.Trim();
        }
    }
}
