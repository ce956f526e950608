using System.Data;
using System.Windows.Forms;

namespace TR200
{
    public partial class TR200 : Form
    {
        /// <summary>
        /// Takes no input and has no branches, so every call yields the same 265 rows (51 + 107 +
        /// 107); the caller receives a new table it can bind, filter or change without affecting
        /// later calls.
        /// </summary>
        private DataTable ComboHunheDataList()
        {
            // The table is created without a primary key or unique constraint, so DataTable itself
            // does not reject two rows with the same Value; uniqueness of the codes rests only on
            // the literals below.
            DataTable dt = new DataTable();
            // A column added by name alone defaults to the string type, so Value holds text such
            // as "001", not the number 1; a lookup with an integer must first format it as three
            // zero-padded digits to match.
            dt.Columns.Add("Value");
            // Rows.Add fills columns by position, so every call below passes the code first and
            // the label second; adding these two columns in the other order would swap the
            // contents of every row.
            dt.Columns.Add("Text");

            // 模拟亚音 63.0~254.1
            dt.Rows.Add("001", "63.0Hz");
            // Within this band the codes rise by one per row and the frequencies rise with them,
            // and because every code has exactly three digits, a string sort on Value gives the
            // same order as a numeric one.
            dt.Rows.Add("002", "67.0Hz");
            dt.Rows.Add("003", "69.3Hz");
            dt.Rows.Add("004", "71.9Hz");
            dt.Rows.Add("005", "74.4Hz");
            dt.Rows.Add("006", "77.0Hz");
            dt.Rows.Add("007", "79.7Hz");
            dt.Rows.Add("008", "82.5Hz");
            dt.Rows.Add("009", "85.4Hz");
            dt.Rows.Add("010", "88.5Hz");
            dt.Rows.Add("011", "91.5Hz");
            dt.Rows.Add("012", "94.8Hz ");
            dt.Rows.Add("013", "97.4Hz");
            dt.Rows.Add("014", "100.0Hz");
            dt.Rows.Add("015", "103.5Hz");
            dt.Rows.Add("016", "107.2Hz");
            dt.Rows.Add("017", "110.9Hz");
            dt.Rows.Add("018", "114.8Hz");
            dt.Rows.Add("019", "118.8Hz");
            dt.Rows.Add("020", "123.0Hz");
            dt.Rows.Add("021", "127.3Hz");
            dt.Rows.Add("022", "131.8Hz");
            dt.Rows.Add("023", "136.5Hz");
            dt.Rows.Add("024", "141.3Hz");
            dt.Rows.Add("025", "146.2Hz");
            dt.Rows.Add("026", "151.4Hz");
            dt.Rows.Add("027", "156.7Hz");
            dt.Rows.Add("028", "159.8Hz");
            dt.Rows.Add("029", "162.2Hz");
            dt.Rows.Add("030", "165.5Hz");
            dt.Rows.Add("031", "167.9Hz");
            dt.Rows.Add("032", "171.3Hz");
            dt.Rows.Add("033", "173.8Hz");
            dt.Rows.Add("034", "177.3Hz");
            dt.Rows.Add("035", "179.9Hz");
            dt.Rows.Add("036", "183.5Hz");
            dt.Rows.Add("037", "186.2Hz");
            dt.Rows.Add("038", "189.9Hz");
            dt.Rows.Add("039", "192.8Hz");
            dt.Rows.Add("040", "196.6Hz");
            dt.Rows.Add("041", "199.5Hz");
            dt.Rows.Add("042", "203.5Hz");
            dt.Rows.Add("043", "206.5Hz");
            dt.Rows.Add("044", "210.7Hz");
            // Spacing between neighbouring frequencies is uneven: 210.7Hz at 044 jumps to 218.1Hz
            // here, a gap of 7.4, while 044 is only 4.2 above the 206.5Hz at 043.
            dt.Rows.Add("045", "218.1Hz");
            dt.Rows.Add("046", "225.7Hz");
            dt.Rows.Add("047", "229.1Hz");
            dt.Rows.Add("048", "233.6Hz");
            dt.Rows.Add("049", "241.8Hz");
            dt.Rows.Add("050", "250.3Hz");
            // Last frequency row; codes 052 to 100 are left unused, so counting rows from zero,
            // the row at index 51 in the table is code 101, not 052.
            dt.Rows.Add("051", "254.1Hz");

            // Start of the N band: 107 rows with codes 101 to 207, each label being D, three
            // digits and N. The digits in the label are not the code, since 101 pairs with D017N
            // and 102 with D023N, so converting between code and label needs this table rather
            // than arithmetic.
            dt.Rows.Add("101", "D017N");
            dt.Rows.Add("102", "D023N");
            dt.Rows.Add("103", "D025N");
            dt.Rows.Add("104", "D026N");
            dt.Rows.Add("105", "D031N");
            dt.Rows.Add("106", "D032N");
            dt.Rows.Add("107", "D036N");
            dt.Rows.Add("108", "D043N");
            dt.Rows.Add("109", "D047N");
            dt.Rows.Add("110", "D050N");
            dt.Rows.Add("111", "D051N");
            dt.Rows.Add("112", "D053N");
            dt.Rows.Add("113", "D054N");
            dt.Rows.Add("114", "D065N");
            dt.Rows.Add("115", "D071N");
            dt.Rows.Add("116", "D072N");
            dt.Rows.Add("117", "D073N");
            dt.Rows.Add("118", "D074N");
            dt.Rows.Add("119", "D114N");
            dt.Rows.Add("120", "D115N");
            dt.Rows.Add("121", "D116N");
            dt.Rows.Add("122", "D122N");
            dt.Rows.Add("123", "D125N");
            dt.Rows.Add("124", "D131N");
            dt.Rows.Add("125", "D132N");
            dt.Rows.Add("126", "D134N");
            dt.Rows.Add("127", "D143N");
            dt.Rows.Add("128", "D145N");
            dt.Rows.Add("129", "D152N");
            dt.Rows.Add("130", "D155N");
            dt.Rows.Add("131", "D156N");
            dt.Rows.Add("132", "D162N");
            dt.Rows.Add("133", "D165N");
            dt.Rows.Add("134", "D172N");
            dt.Rows.Add("135", "D174N");
            dt.Rows.Add("136", "D205N");
            dt.Rows.Add("137", "D212N");
            dt.Rows.Add("138", "D223N");
            dt.Rows.Add("139", "D225N");
            dt.Rows.Add("140", "D226N");
            dt.Rows.Add("141", "D243N");
            dt.Rows.Add("142", "D244N");
            dt.Rows.Add("143", "D245N");
            dt.Rows.Add("144", "D246N");
            dt.Rows.Add("145", "D251N");
            dt.Rows.Add("146", "D252N");
            dt.Rows.Add("147", "D255N");
            dt.Rows.Add("148", "D261N");
            dt.Rows.Add("149", "D263N");
            dt.Rows.Add("150", "D265N");
            dt.Rows.Add("151", "D266N");
            dt.Rows.Add("152", "D271N");
            // Label digits rise through the band from D017 at 101 to D754 at 207, so within the
            // band sorting by Value or by Text gives the same order.
            dt.Rows.Add("153", "D274N");
            dt.Rows.Add("154", "D306N");
            dt.Rows.Add("155", "D311N");
            dt.Rows.Add("156", "D315N");
            dt.Rows.Add("157", "D325N");
            dt.Rows.Add("158", "D331N");
            dt.Rows.Add("159", "D332N");
            dt.Rows.Add("160", "D343N");
            dt.Rows.Add("161", "D346N");
            dt.Rows.Add("162", "D351N");
            dt.Rows.Add("163", "D356N");
            dt.Rows.Add("164", "D364N");
            dt.Rows.Add("165", "D365N");
            dt.Rows.Add("166", "D371N");
            dt.Rows.Add("167", "D411N");
            dt.Rows.Add("168", "D412N");
            dt.Rows.Add("169", "D413N");
            dt.Rows.Add("170", "D423N");
            dt.Rows.Add("171", "D431N");
            dt.Rows.Add("172", "D432N");
            dt.Rows.Add("173", "D445N");
            dt.Rows.Add("174", "D446N");
            dt.Rows.Add("175", "D452N");
            dt.Rows.Add("176", "D454N");
            dt.Rows.Add("177", "D455N");
            dt.Rows.Add("178", "D462N");
            dt.Rows.Add("179", "D464N");
            dt.Rows.Add("180", "D465N");
            dt.Rows.Add("181", "D466N");
            dt.Rows.Add("182", "D503N");
            dt.Rows.Add("183", "D506N");
            dt.Rows.Add("184", "D516N");
            dt.Rows.Add("185", "D523N");
            dt.Rows.Add("186", "D526N");
            dt.Rows.Add("187", "D532N");
            dt.Rows.Add("188", "D546N");
            dt.Rows.Add("189", "D566N");
            dt.Rows.Add("190", "D606N");
            dt.Rows.Add("191", "D612N");
            dt.Rows.Add("192", "D624N");
            dt.Rows.Add("193", "D627N");
            dt.Rows.Add("194", "D631N");
            dt.Rows.Add("195", "D632N");
            dt.Rows.Add("196", "D646N");
            dt.Rows.Add("197", "D654N");
            dt.Rows.Add("198", "D662N");
            dt.Rows.Add("199", "D664N");
            dt.Rows.Add("200", "D703N");
            dt.Rows.Add("201", "D712N");
            dt.Rows.Add("202", "D723N");
            dt.Rows.Add("203", "D731N");
            dt.Rows.Add("204", "D732N");
            dt.Rows.Add("205", "D734N");
            dt.Rows.Add("206", "D743N");
            // Last N row; codes 208 to 300 are left unused.
            dt.Rows.Add("207", "D754N");

            dt.Rows.Add("301", "D017I");
            dt.Rows.Add("302", "D023I");
            dt.Rows.Add("303", "D025I");
            dt.Rows.Add("304", "D026I");
            dt.Rows.Add("305", "D031I");
            dt.Rows.Add("306", "D032I");
            dt.Rows.Add("307", "D036I");
            dt.Rows.Add("308", "D043I");
            dt.Rows.Add("309", "D047I");
            dt.Rows.Add("310", "D050I");
            dt.Rows.Add("311", "D051I");
            dt.Rows.Add("312", "D053I");
            dt.Rows.Add("313", "D054I");
            dt.Rows.Add("314", "D065I");
            dt.Rows.Add("315", "D071I");
            dt.Rows.Add("316", "D072I");
            dt.Rows.Add("317", "D073I");
            dt.Rows.Add("318", "D074I");
            dt.Rows.Add("319", "D114I");
            dt.Rows.Add("320", "D115I");
            dt.Rows.Add("321", "D116I");
            dt.Rows.Add("322", "D122I");
            dt.Rows.Add("323", "D125I");
            dt.Rows.Add("324", "D131I");
            dt.Rows.Add("325", "D132I");
            dt.Rows.Add("326", "D134I");
            dt.Rows.Add("327", "D143I");
            dt.Rows.Add("328", "D145I");
            dt.Rows.Add("329", "D152I");
            dt.Rows.Add("330", "D155I");
            dt.Rows.Add("331", "D156I");
            dt.Rows.Add("332", "D162I");
            dt.Rows.Add("333", "D165I");
            dt.Rows.Add("334", "D172I");
            dt.Rows.Add("335", "D174I");
            dt.Rows.Add("336", "D205I");
            dt.Rows.Add("337", "D212I");
            dt.Rows.Add("338", "D223I");
            dt.Rows.Add("339", "D225I");
            dt.Rows.Add("340", "D226I");
            dt.Rows.Add("341", "D243I");
            dt.Rows.Add("342", "D244I");
            dt.Rows.Add("343", "D245I");
            dt.Rows.Add("344", "D246I");
            dt.Rows.Add("345", "D251I");
            dt.Rows.Add("346", "D252I");
            dt.Rows.Add("347", "D255I");
            dt.Rows.Add("348", "D261I");
            dt.Rows.Add("349", "D263I");
            dt.Rows.Add("350", "D265I");
            dt.Rows.Add("351", "D266I");
            dt.Rows.Add("352", "D271I");
            dt.Rows.Add("353", "D274I");
            dt.Rows.Add("354", "D306I");
            dt.Rows.Add("355", "D311I");
            dt.Rows.Add("356", "D315I");
            dt.Rows.Add("357", "D325I");
            dt.Rows.Add("358", "D331I");
            dt.Rows.Add("359", "D332I");
            dt.Rows.Add("360", "D343I");
            dt.Rows.Add("361", "D346I");
            dt.Rows.Add("362", "D351I");
            dt.Rows.Add("363", "D356I");
            dt.Rows.Add("364", "D364I");
            dt.Rows.Add("365", "D365I");
            dt.Rows.Add("366", "D371I");
            dt.Rows.Add("367", "D411I");
            dt.Rows.Add("368", "D412I");
            dt.Rows.Add("369", "D413I");
            dt.Rows.Add("370", "D423I");
            dt.Rows.Add("371", "D431I");
            dt.Rows.Add("372", "D432I");
            dt.Rows.Add("373", "D445I");
            dt.Rows.Add("374", "D446I");
            dt.Rows.Add("375", "D452I");
            dt.Rows.Add("376", "D454I");
            dt.Rows.Add("377", "D455I");
            dt.Rows.Add("378", "D462I");
            dt.Rows.Add("379", "D464I");
            dt.Rows.Add("380", "D465I");
            dt.Rows.Add("381", "D466I");
            dt.Rows.Add("382", "D503I");
            dt.Rows.Add("383", "D506I");
            dt.Rows.Add("384", "D516I");
            dt.Rows.Add("385", "D523I");
            dt.Rows.Add("386", "D526I");
            dt.Rows.Add("387", "D532I");
            dt.Rows.Add("388", "D546I");
            dt.Rows.Add("389", "D566I");
            dt.Rows.Add("390", "D606I");
            dt.Rows.Add("391", "D612I");
            dt.Rows.Add("392", "D624I");
            dt.Rows.Add("393", "D627I");
            dt.Rows.Add("394", "D631I");
            dt.Rows.Add("395", "D632I");
            dt.Rows.Add("396", "D646I");
            dt.Rows.Add("397", "D654I");
            dt.Rows.Add("398", "D662I");
            dt.Rows.Add("399", "D664I");
            dt.Rows.Add("400", "D703I");
            dt.Rows.Add("401", "D712I");
            dt.Rows.Add("402", "D723I");
            dt.Rows.Add("403", "D731I");
            dt.Rows.Add("404", "D732I");
            dt.Rows.Add("405", "D734I");
            dt.Rows.Add("406", "D743I");
            // Final row: code 407 at table index 264, the last of the 265 rows.
            dt.Rows.Add("407", "D754I");

            // AcceptChanges is never called, so every returned row is still in the Added row
            // state; a caller that asks the table for its changes receives all 265 rows.
            return dt;
        }
    }
}
