/*
 * Pins down AttributeList, the ordered name/value store used for Program.examInfo, and
 * UtilManager's file, exception-report, emptiness and duplicate-row helpers. Each test builds its
 * own data, and the file test works in a fresh temp folder that it deletes at the end. Expected
 * ToString output lists pairs as " (name, value) " run together, so one assert checks order and
 * content at once.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace CyvaTec.Tests
{
    public class AttributeListTests
    {
        /// <summary>
        /// Builds a two-column K/V table named T from string pairs, the shape that the FromDataSet
        /// and Append tests read.
        /// </summary>
        private static DataTable Table(params string[][] rows)
        {
            DataTable table = new DataTable("T");
            table.Columns.Add("K");
            table.Columns.Add("V");
            foreach (string[] row in rows)
                table.Rows.Add(row[0], row[1]);
            return table;
        }

        [Fact]
        public void KeepsPairsInOrder_TrimmedAndUnique()
        {
            AttributeList list = new AttributeList();
            // By default names and values are trimmed, so " B " is stored as B with 2; the later B
            // assignment overwrites it with 3 at the same position.
            list[" B "] = " 2 ";
            list["A"] = "1";
            list["B"] = "3";
            // A name that is blank after trimming is dropped, while a null value still adds N,
            // which reads back as empty.
            list[" "] = "ignored";
            list["N"] = null;
            list.Insert(1, "C", "4");
            // Inserting a name that already exists leaves the order as it was: B, C, A, N.
            list.Insert(0, "A", "again");

            Assert.Equal(new[] { "B", "C", "A", "N" }, list.Names.Cast<string>());
            Assert.Equal("3", list[" B"]);
            Assert.Equal("", list["N"]);
            Assert.Equal("", list["missing"]);
            // IndexOf trims too: " A " finds A at position 2.
            Assert.Equal(2, list.IndexOf(" A "));

            // RemoveValue clears A's value but keeps its name, RemoveAt(0) drops B, and Sort
            // orders by name, giving A, C, N.
            list.RemoveValue("A");
            list.RemoveAt(0);
            list.Sort();
            Assert.Equal(" (A, )  (C, 4)  (N, ) ", list.ToString());

            // With trimming off, " B " and B are separate names, and the space-led one sorts
            // first.
            AttributeList untrimmed = new AttributeList(false);
            untrimmed[" B "] = " 2 ";
            Assert.Equal(" 2 ", untrimmed[" B "]);
            Assert.Equal("", untrimmed["B"]);
            untrimmed["B"] = "1";
            untrimmed.Sort();
            Assert.Equal(" ( B ,  2 )  (B, 1) ", untrimmed.ToString());
        }

        [Fact]
        public void SerialStringAndXml()
        {
            AttributeList list = new AttributeList();
            list["ID"] = "a";
            list["PW"] = "b";
            // Serialize writes '>' and then name:value| for each pair; GetXml(null) writes each
            // pair as an element under ROOT.
            Assert.Equal(">ID:a|PW:b|", list.Serialize());
            Assert.Equal("<ROOT><ID>a</ID><PW>b</PW></ROOT>", list.GetXml(null));

            // Each item splits at its first colon only, so T:1:2 keeps the value 1:2. An item with
            // no colon gets "Parsing Error", an empty name (:x) is skipped, and the trailing <
            // adds no pair.
            AttributeList back = AttributeList.Deserialize(">ID:a|T:1:2|bad|:x|<");
            Assert.Equal(" (ID, a)  (T, 1:2)  (bad, Parsing Error) ", back.ToString());
            // Blank input gives null rather than an empty list.
            Assert.Null(AttributeList.Deserialize(" "));
        }

        [Fact]
        public void TableAndDataSetConversions()
        {
            AttributeList list = new AttributeList();
            list["ID"] = "a";
            list["PW"] = "b";

            // ToDataTable(false) makes one row with a column per name; ToDataTable(name, true)
            // makes one row per pair, with the name in the NAMES column.
            DataTable columns = list.ToDataTable(false);
            Assert.Equal(new object[] { "a", "b" }, columns.Rows.Cast<DataRow>().Single().ItemArray);
            DataTable rows = list.ToDataTable("L", true);
            Assert.Equal("PW", rows.Rows[1]["NAMES"]);
            // The table of an empty list is named NULL.
            Assert.Equal("NULL", new AttributeList().ToDataTable(true).TableName);

            DataSet ds = new DataSet();
            ds.Tables.Add(Table(new[] { "x", "1" }, new[] { "y", "2" }, new[] { "x", "3" }));
            // On a duplicate key the later row wins: x ends as 3 but keeps its first position,
            // ahead of y.
            Assert.Equal(" (x, 3)  (y, 2) ", AttributeList.FromDataSet(ds, "T", "K", "V").ToString());
            Assert.Equal(" (x, 3)  (y, 2) ", AttributeList.FromDataSet(ds, 0, "K", "V").ToString());
            // A missing value column gives an empty list rather than an exception.
            Assert.Equal(0, AttributeList.FromDataTable(ds.Tables[0], "K", "missing").Count);
            // FromDataRow uses the column names as names (K=y, V=2), and ExtractList keeps only
            // the names asked for.
            Assert.Equal(" (K, y) ", AttributeList.FromDataRow(ds.Tables[0].Rows[1]).ExtractList(new[] { "K" }).ToString());
        }

        [Fact]
        public void AppendKeepsExistingNamesUnlessOverwriting()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Table(new[] { "k1", "v1" }, new[] { "k2", "v2" }));

            AttributeList fromSet = new AttributeList();
            fromSet["K"] = "keep";
            // Copies row 1 (k2/v2) of table 0 by column name; with overwrite off, the existing K
            // keeps its value.
            fromSet.Append(ds, 0, 1, false);
            Assert.Equal(" (K, keep)  (V, v2) ", fromSet.ToString());

            AttributeList fromTable = new AttributeList();
            fromTable["K"] = "keep";
            fromTable.Append(ds.Tables[0], 1, false);
            Assert.Equal(fromSet.ToString(), fromTable.ToString());

            // Append overwrites by default, so K becomes k2; row index 2 is past the two rows and
            // changes nothing.
            fromSet.Append(ds, 0, 1);
            Assert.Equal(" (K, k2)  (V, v2) ", fromSet.ToString());
            fromSet.Append(ds, 0, 2);
            Assert.Equal(" (K, k2)  (V, v2) ", fromSet.ToString());
        }

        [Fact]
        public void CommonEventArgs_GivesHandlersACopy()
        {
            AttributeList items = new AttributeList();
            items["ID"] = "a";
            // The args hold a copy of the list, so a later change to items does not reach
            // handlers.
            CommonEventArgs args = new CommonEventArgs(items, "node");
            items["ID"] = "changed";

            Assert.Equal("a", args["ID"]);
            Assert.Equal("node", args.Addon);
        }
    }

    public class UtilManagerTests
    {
        [Fact]
        public void FileHelpers_WorkOnTheTopFolderOnly()
        {
            // A unique temp folder with one file in a subfolder shows that the helpers leave
            // subfolders alone.
            string dir = Path.Combine(Path.GetTempPath(), "cyvatec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "a.xml"), "");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "");
            File.WriteAllText(Path.Combine(dir, "sub", "c.xml"), "");

            // The extension is given without a dot; an empty filter lists both top-level files.
            Assert.Equal(new[] { Path.Combine(dir, "a.xml") }, UtilManager.GenerateFileList(dir, "xml").Cast<string>());
            Assert.Equal(2, UtilManager.GenerateFileList(dir, "").Count);
            // Empties only the top folder, so sub/c.xml survives.
            UtilManager.deleteFiles(dir);
            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(File.Exists(Path.Combine(dir, "sub", "c.xml")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GetExceptionInfo_ReportsTwoInnerExceptionsAtMost()
        {
            // A chain four deep: outer is Depth00, inner1 Depth01, inner2 Depth02, and inner3 lies
            // past the limit and must not appear.
            Exception ex = new Exception("outer", new Exception("inner1", new Exception("inner2", new Exception("inner3"))));
            string info = UtilManager.GetExceptionInfo("note", ex);

            Assert.Contains("  Comment : note", info);
            Assert.Contains("Depth02 <<<", info);
            Assert.DoesNotContain("Depth03", info);
            Assert.Contains("          Message : inner2", info);
            Assert.DoesNotContain("inner3", info);
            // The outermost block's end marker closes the report.
            Assert.EndsWith("  ----->>> Exception Message End :   Depth00 <<<-----\r\n", info);
        }

        [Fact]
        public void IsEmpty_ForStringsTablesAndDataSets()
        {
            // Over strings, IsEmpty is true if any of them is blank or null.
            Assert.True(UtilManager.IsEmpty("a", " "));
            Assert.True(UtilManager.IsEmpty("a", null));
            Assert.False(UtilManager.IsEmpty("a", "b"));

            DataTable table = new DataTable();
            table.Columns.Add("C");
            // A table with columns but no rows counts as empty, and given a column name, the
            // column must also exist.
            Assert.True(UtilManager.IsEmpty(table));
            table.Rows.Add("x");
            Assert.False(UtilManager.IsEmpty(table, "C"));
            Assert.True(UtilManager.IsEmpty(table, "D"));

            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            Assert.False(UtilManager.IsEmpty(ds, "C"));
            // Table indexes out of range, above or below, count as empty.
            Assert.True(UtilManager.IsEmpty(ds, 1));
            Assert.True(UtilManager.IsEmpty(ds, -1));
        }

        [Fact]
        public void RemoveDuplicationDataRow_KeepsTheFirstRowOfEachKey()
        {
            DataTable table = new DataTable();
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Columns.Add("C");
            table.Rows.Add("1", "x", "first");
            table.Rows.Add("1", "y", "other");
            table.Rows.Add("1", "x", "second");

            // The key is (B, A). Rows 1 and 3 share x/1, so the later one goes, while y/1 stays.
            UtilManager.RemoveDuplicationDataRow(table, new[] { table.Columns["B"], table.Columns["A"] });

            Assert.Equal(new[] { "first", "other" }, table.Rows.Cast<DataRow>().Select(row => (string)row["C"]));
        }
    }
}
