/*
 * Builds a new two-column DataTable of 65 code and label pairs on each call. A leading "000" row
 * carries a text label. Codes "001" to "064" follow, labelled with the numbers 0 to 63, so each
 * numeric label is one less than its code.
 */
using System.Data;

namespace TR200
{
    public partial class TR200 : System.Windows.Forms.Form
    {

        #region Vin User Interface Logic

        // This table is the color code datasource
        private DataTable ComboColorCodeDataList()
        {

            //Creat table with column names Value and Text

            DataTable myTable = new DataTable();
            // A column added with only a name defaults to the string type, so both the three-digit
            // codes and the labels are stored as strings, and leading zeros such as in "007" are
            // kept.
            myTable.Columns.Add("Value");
            // Column order matters because Rows.Add fills values by position: element 0 of each
            // array goes to Value and element 1 goes to Text.
            myTable.Columns.Add("Text");



            // The "000" row is the only one whose Text is not a number; it is added first, so it
            // sits at index 0 of the returned rows.
            myTable.Rows.Add(new object[2] { "000", "自动计算" });
            // From here on, each code is its label plus one, zero-padded to three digits: label
            // "0" gives "001" and label "9" gives "010".
            myTable.Rows.Add(new object[2] { "001", "0" });
            myTable.Rows.Add(new object[2] { "002", "1" });
            myTable.Rows.Add(new object[2] { "003", "2" });
            myTable.Rows.Add(new object[2] { "004", "3" });
            myTable.Rows.Add(new object[2] { "005", "4" });
            myTable.Rows.Add(new object[2] { "006", "5" });
            myTable.Rows.Add(new object[2] { "007", "6" });
            myTable.Rows.Add(new object[2] { "008", "7" });
            myTable.Rows.Add(new object[2] { "009", "8" });
            myTable.Rows.Add(new object[2] { "010", "9" });
            myTable.Rows.Add(new object[2] { "011", "10" });
            myTable.Rows.Add(new object[2] { "012", "11" });
            myTable.Rows.Add(new object[2] { "013", "12" });
            myTable.Rows.Add(new object[2] { "014", "13" });
            myTable.Rows.Add(new object[2] { "015", "14" });
            myTable.Rows.Add(new object[2] { "016", "15" });
            myTable.Rows.Add(new object[2] { "017", "16" });
            myTable.Rows.Add(new object[2] { "018", "17" });
            myTable.Rows.Add(new object[2] { "019", "18" });
            myTable.Rows.Add(new object[2] { "020", "19" });
            myTable.Rows.Add(new object[2] { "021", "20" });
            myTable.Rows.Add(new object[2] { "022", "21" });
            myTable.Rows.Add(new object[2] { "023", "22" });
            myTable.Rows.Add(new object[2] { "024", "23" });
            myTable.Rows.Add(new object[2] { "025", "24" });
            myTable.Rows.Add(new object[2] { "026", "25" });
            myTable.Rows.Add(new object[2] { "027", "26" });
            myTable.Rows.Add(new object[2] { "028", "27" });
            myTable.Rows.Add(new object[2] { "029", "28" });
            myTable.Rows.Add(new object[2] { "030", "29" });
            myTable.Rows.Add(new object[2] { "031", "30" });
            myTable.Rows.Add(new object[2] { "032", "31" });
            // As an example from the middle of the list, label 32 plus one is 33, padded to "033";
            // the codes stay unique and ascend row by row.
            myTable.Rows.Add(new object[2] { "033", "32" });
            myTable.Rows.Add(new object[2] { "034", "33" });
            myTable.Rows.Add(new object[2] { "035", "34" });
            myTable.Rows.Add(new object[2] { "036", "35" });
            myTable.Rows.Add(new object[2] { "037", "36" });
            myTable.Rows.Add(new object[2] { "038", "37" });
            myTable.Rows.Add(new object[2] { "039", "38" });
            myTable.Rows.Add(new object[2] { "040", "39" });
            myTable.Rows.Add(new object[2] { "041", "40" });
            myTable.Rows.Add(new object[2] { "042", "41" });
            myTable.Rows.Add(new object[2] { "043", "42" });
            myTable.Rows.Add(new object[2] { "044", "43" });
            myTable.Rows.Add(new object[2] { "045", "44" });
            myTable.Rows.Add(new object[2] { "046", "45" });
            myTable.Rows.Add(new object[2] { "047", "46" });
            myTable.Rows.Add(new object[2] { "048", "47" });
            myTable.Rows.Add(new object[2] { "049", "48" });
            myTable.Rows.Add(new object[2] { "050", "49" });
            myTable.Rows.Add(new object[2] { "051", "50" });
            myTable.Rows.Add(new object[2] { "052", "51" });
            myTable.Rows.Add(new object[2] { "053", "52" });
            myTable.Rows.Add(new object[2] { "054", "53" });
            myTable.Rows.Add(new object[2] { "055", "54" });
            myTable.Rows.Add(new object[2] { "056", "55" });
            myTable.Rows.Add(new object[2] { "057", "56" });
            myTable.Rows.Add(new object[2] { "058", "57" });
            myTable.Rows.Add(new object[2] { "059", "58" });
            myTable.Rows.Add(new object[2] { "060", "59" });
            myTable.Rows.Add(new object[2] { "061", "60" });
            myTable.Rows.Add(new object[2] { "062", "61" });
            myTable.Rows.Add(new object[2] { "063", "62" });
            // The last row maps "064" to "63", so the numeric labels cover 64 values, from 0
            // through 63.
            myTable.Rows.Add(new object[2] { "064", "63" });
            // A new table is created on every call, so a caller that changes the returned rows
            // does not affect the table returned by later calls.
            return myTable;
        }
        #endregion
    }
}
