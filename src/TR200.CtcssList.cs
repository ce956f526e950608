/*
 * Builds a new two-column table on every call that pairs a three-digit code string with a display
 * label. It holds 266 rows: one no-tone entry, 51 tones given in hertz, and two runs of 107 labels
 * each. Both runs use the same D-prefixed three-digit labels, one run ending in N and the other in
 * I. Nothing is cached or shared between calls, so each caller owns the table it gets and can
 * bind, filter or change it freely. Rows keep the order in which they are added here, so a row's
 * position matches its code only in the first run.
 */
using System.Data;

namespace TR200
{
	public partial class TR200 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the code-to-label list as a DataTable with columns named "Value" and "Text".
		/// Code that reads a row must use these exact column names. The method takes no input and
		/// has no failure path, so it always returns the same 266 rows in the same order.
		/// </summary>
		private DataTable ComboCTCSSDataList()
		{
			// A fresh table per call means changes one caller makes to its copy never reach
			// another caller.
			DataTable dt = new DataTable();
			// Columns added by name alone get the string type, so every code is kept as text with
			// its leading zeros, such as "007". A lookup must therefore compare against "007", not
			// against the integer 7.
			dt.Columns.Add("Value");
			// The label column holds exactly what a user sees, unit suffix included, so matching
			// by label means matching text such as "88.5Hz" in full.
			dt.Columns.Add("Text");
			// Code "000" is the first row and the only one whose label is a word rather than a
			// tone. With a table bound in this order it sits at index 0 and so comes up first.
			dt.Rows.Add(new object[] { "000", "无亚音" });
			// Codes 001 to 051 run in step with rising tone frequency, from 63.0Hz up to 254.1Hz.
			// Within this run, code number equals row index: "001" is at index 1 and "051" at
			// index 51.
			dt.Rows.Add(new object[] { "001", "63.0Hz" });
			dt.Rows.Add(new object[] { "002", "67.0Hz" });
			dt.Rows.Add(new object[] { "003", "69.3Hz" });
			dt.Rows.Add(new object[] { "004", "71.9Hz" });
			dt.Rows.Add(new object[] { "005", "74.4Hz" });
			dt.Rows.Add(new object[] { "006", "77.0Hz" });
			dt.Rows.Add(new object[] { "007", "79.7Hz" });
			dt.Rows.Add(new object[] { "008", "82.5Hz" });
			dt.Rows.Add(new object[] { "009", "85.4Hz" });
			dt.Rows.Add(new object[] { "010", "88.5Hz" });
			dt.Rows.Add(new object[] { "011", "91.5Hz" });
			dt.Rows.Add(new object[] { "012", "94.8Hz " });
			dt.Rows.Add(new object[] { "013", "97.4Hz" });
			// The labels are plain text, so code and label must be changed together. Editing a
			// label alone changes only what is shown, never the code that goes with it.
			dt.Rows.Add(new object[] { "014", "100.0Hz" });
			dt.Rows.Add(new object[] { "015", "103.5Hz" });
			dt.Rows.Add(new object[] { "016", "107.2Hz" });
			dt.Rows.Add(new object[] { "017", "110.9Hz" });
			dt.Rows.Add(new object[] { "018", "114.8Hz" });
			dt.Rows.Add(new object[] { "019", "118.8Hz" });
			dt.Rows.Add(new object[] { "020", "123.0Hz" });
			dt.Rows.Add(new object[] { "021", "127.3Hz" });
			dt.Rows.Add(new object[] { "022", "131.8Hz" });
			dt.Rows.Add(new object[] { "023", "136.5Hz" });
			dt.Rows.Add(new object[] { "024", "141.3Hz" });
			dt.Rows.Add(new object[] { "025", "146.2Hz" });
			dt.Rows.Add(new object[] { "026", "151.4Hz" });
			dt.Rows.Add(new object[] { "027", "156.7Hz" });
			dt.Rows.Add(new object[] { "028", "159.8Hz" });
			dt.Rows.Add(new object[] { "029", "162.2Hz" });
			dt.Rows.Add(new object[] { "030", "165.5Hz" });
			dt.Rows.Add(new object[] { "031", "167.9Hz" });
			dt.Rows.Add(new object[] { "032", "171.3Hz" });
			dt.Rows.Add(new object[] { "033", "173.8Hz" });
			dt.Rows.Add(new object[] { "034", "177.3Hz" });
			dt.Rows.Add(new object[] { "035", "179.9Hz" });
			dt.Rows.Add(new object[] { "036", "183.5Hz" });
			dt.Rows.Add(new object[] { "037", "186.2Hz" });
			dt.Rows.Add(new object[] { "038", "189.9Hz" });
			dt.Rows.Add(new object[] { "039", "192.8Hz" });
			dt.Rows.Add(new object[] { "040", "196.6Hz" });
			dt.Rows.Add(new object[] { "041", "199.5Hz" });
			dt.Rows.Add(new object[] { "042", "203.5Hz" });
			dt.Rows.Add(new object[] { "043", "206.5Hz" });
			dt.Rows.Add(new object[] { "044", "210.7Hz" });
			dt.Rows.Add(new object[] { "045", "218.1Hz" });
			dt.Rows.Add(new object[] { "046", "225.7Hz" });
			dt.Rows.Add(new object[] { "047", "229.1Hz" });
			dt.Rows.Add(new object[] { "048", "233.6Hz" });
			dt.Rows.Add(new object[] { "049", "241.8Hz" });
			dt.Rows.Add(new object[] { "050", "250.3Hz" });
			// "051" is the last hertz code. Codes 052 to 100 are never added, so a lookup for any
			// of them finds no row.
			dt.Rows.Add(new object[] { "051", "254.1Hz" });
			// The N-suffixed run starts at code 101, right after the hertz run. From here on,
			// position and code part ways: "101" is at row index 52, so a code can't be found by
			// index arithmetic based on the hertz run.
			dt.Rows.Add(new object[] { "101", "D017N" });
			dt.Rows.Add(new object[] { "102", "D023N" });
			dt.Rows.Add(new object[] { "103", "D025N" });
			dt.Rows.Add(new object[] { "104", "D026N" });
			dt.Rows.Add(new object[] { "105", "D031N" });
			dt.Rows.Add(new object[] { "106", "D032N" });
			dt.Rows.Add(new object[] { "107", "D036N" });
			dt.Rows.Add(new object[] { "108", "D043N" });
			dt.Rows.Add(new object[] { "109", "D047N" });
			dt.Rows.Add(new object[] { "110", "D050N" });
			dt.Rows.Add(new object[] { "111", "D051N" });
			dt.Rows.Add(new object[] { "112", "D053N" });
			dt.Rows.Add(new object[] { "113", "D054N" });
			dt.Rows.Add(new object[] { "114", "D065N" });
			dt.Rows.Add(new object[] { "115", "D071N" });
			dt.Rows.Add(new object[] { "116", "D072N" });
			dt.Rows.Add(new object[] { "117", "D073N" });
			dt.Rows.Add(new object[] { "118", "D074N" });
			dt.Rows.Add(new object[] { "119", "D114N" });
			dt.Rows.Add(new object[] { "120", "D115N" });
			dt.Rows.Add(new object[] { "121", "D116N" });
			dt.Rows.Add(new object[] { "122", "D122N" });
			dt.Rows.Add(new object[] { "123", "D125N" });
			dt.Rows.Add(new object[] { "124", "D131N" });
			dt.Rows.Add(new object[] { "125", "D132N" });
			dt.Rows.Add(new object[] { "126", "D134N" });
			dt.Rows.Add(new object[] { "127", "D143N" });
			dt.Rows.Add(new object[] { "128", "D145N" });
			dt.Rows.Add(new object[] { "129", "D152N" });
			dt.Rows.Add(new object[] { "130", "D155N" });
			dt.Rows.Add(new object[] { "131", "D156N" });
			dt.Rows.Add(new object[] { "132", "D162N" });
			dt.Rows.Add(new object[] { "133", "D165N" });
			dt.Rows.Add(new object[] { "134", "D172N" });
			dt.Rows.Add(new object[] { "135", "D174N" });
			// The three digits inside each label don't go up by one from row to row. For example,
			// D174N (135) is followed by D205N (136), so a label can't be worked out from its code
			// and must be looked up.
			dt.Rows.Add(new object[] { "136", "D205N" });
			dt.Rows.Add(new object[] { "137", "D212N" });
			dt.Rows.Add(new object[] { "138", "D223N" });
			dt.Rows.Add(new object[] { "139", "D225N" });
			dt.Rows.Add(new object[] { "140", "D226N" });
			dt.Rows.Add(new object[] { "141", "D243N" });
			dt.Rows.Add(new object[] { "142", "D244N" });
			dt.Rows.Add(new object[] { "143", "D245N" });
			dt.Rows.Add(new object[] { "144", "D246N" });
			dt.Rows.Add(new object[] { "145", "D251N" });
			dt.Rows.Add(new object[] { "146", "D252N" });
			dt.Rows.Add(new object[] { "147", "D255N" });
			dt.Rows.Add(new object[] { "148", "D261N" });
			dt.Rows.Add(new object[] { "149", "D263N" });
			dt.Rows.Add(new object[] { "150", "D265N" });
			dt.Rows.Add(new object[] { "151", "D266N" });
			dt.Rows.Add(new object[] { "152", "D271N" });
			dt.Rows.Add(new object[] { "153", "D274N" });
			dt.Rows.Add(new object[] { "154", "D306N" });
			dt.Rows.Add(new object[] { "155", "D311N" });
			dt.Rows.Add(new object[] { "156", "D315N" });
			dt.Rows.Add(new object[] { "157", "D325N" });
			dt.Rows.Add(new object[] { "158", "D331N" });
			dt.Rows.Add(new object[] { "159", "D332N" });
			dt.Rows.Add(new object[] { "160", "D343N" });
			dt.Rows.Add(new object[] { "161", "D346N" });
			dt.Rows.Add(new object[] { "162", "D351N" });
			dt.Rows.Add(new object[] { "163", "D356N" });
			dt.Rows.Add(new object[] { "164", "D364N" });
			dt.Rows.Add(new object[] { "165", "D365N" });
			dt.Rows.Add(new object[] { "166", "D371N" });
			dt.Rows.Add(new object[] { "167", "D411N" });
			dt.Rows.Add(new object[] { "168", "D412N" });
			dt.Rows.Add(new object[] { "169", "D413N" });
			dt.Rows.Add(new object[] { "170", "D423N" });
			dt.Rows.Add(new object[] { "171", "D431N" });
			dt.Rows.Add(new object[] { "172", "D432N" });
			dt.Rows.Add(new object[] { "173", "D445N" });
			dt.Rows.Add(new object[] { "174", "D446N" });
			dt.Rows.Add(new object[] { "175", "D452N" });
			dt.Rows.Add(new object[] { "176", "D454N" });
			dt.Rows.Add(new object[] { "177", "D455N" });
			dt.Rows.Add(new object[] { "178", "D462N" });
			dt.Rows.Add(new object[] { "179", "D464N" });
			dt.Rows.Add(new object[] { "180", "D465N" });
			dt.Rows.Add(new object[] { "181", "D466N" });
			dt.Rows.Add(new object[] { "182", "D503N" });
			dt.Rows.Add(new object[] { "183", "D506N" });
			dt.Rows.Add(new object[] { "184", "D516N" });
			dt.Rows.Add(new object[] { "185", "D523N" });
			dt.Rows.Add(new object[] { "186", "D526N" });
			dt.Rows.Add(new object[] { "187", "D532N" });
			dt.Rows.Add(new object[] { "188", "D546N" });
			dt.Rows.Add(new object[] { "189", "D566N" });
			dt.Rows.Add(new object[] { "190", "D606N" });
			dt.Rows.Add(new object[] { "191", "D612N" });
			dt.Rows.Add(new object[] { "192", "D624N" });
			dt.Rows.Add(new object[] { "193", "D627N" });
			dt.Rows.Add(new object[] { "194", "D631N" });
			dt.Rows.Add(new object[] { "195", "D632N" });
			dt.Rows.Add(new object[] { "196", "D646N" });
			dt.Rows.Add(new object[] { "197", "D654N" });
			dt.Rows.Add(new object[] { "198", "D662N" });
			dt.Rows.Add(new object[] { "199", "D664N" });
			dt.Rows.Add(new object[] { "200", "D703N" });
			dt.Rows.Add(new object[] { "201", "D712N" });
			dt.Rows.Add(new object[] { "202", "D723N" });
			dt.Rows.Add(new object[] { "203", "D731N" });
			dt.Rows.Add(new object[] { "204", "D732N" });
			dt.Rows.Add(new object[] { "205", "D734N" });
			dt.Rows.Add(new object[] { "206", "D743N" });
			// Code "207" with label D754N ends the N run at row index 158. That gives 107 rows in
			// all, from 101 to 207. Codes 208 to 300 are never added.
			dt.Rows.Add(new object[] { "207", "D754N" });
			// The I-suffixed run repeats the N run's label digits in the same order, with each
			// code 200 higher. For example, 101 D017N pairs with 301 D017I, and 207 D754N pairs
			// with 407 D754I. Adding or removing an entry in one run without doing the same in the
			// other breaks this offset.
			dt.Rows.Add(new object[] { "301", "D017I" });
			dt.Rows.Add(new object[] { "302", "D023I" });
			dt.Rows.Add(new object[] { "303", "D025I" });
			dt.Rows.Add(new object[] { "304", "D026I" });
			dt.Rows.Add(new object[] { "305", "D031I" });
			dt.Rows.Add(new object[] { "306", "D032I" });
			dt.Rows.Add(new object[] { "307", "D036I" });
			dt.Rows.Add(new object[] { "308", "D043I" });
			dt.Rows.Add(new object[] { "309", "D047I" });
			dt.Rows.Add(new object[] { "310", "D050I" });
			dt.Rows.Add(new object[] { "311", "D051I" });
			dt.Rows.Add(new object[] { "312", "D053I" });
			dt.Rows.Add(new object[] { "313", "D054I" });
			dt.Rows.Add(new object[] { "314", "D065I" });
			dt.Rows.Add(new object[] { "315", "D071I" });
			dt.Rows.Add(new object[] { "316", "D072I" });
			dt.Rows.Add(new object[] { "317", "D073I" });
			dt.Rows.Add(new object[] { "318", "D074I" });
			dt.Rows.Add(new object[] { "319", "D114I" });
			dt.Rows.Add(new object[] { "320", "D115I" });
			dt.Rows.Add(new object[] { "321", "D116I" });
			dt.Rows.Add(new object[] { "322", "D122I" });
			dt.Rows.Add(new object[] { "323", "D125I" });
			dt.Rows.Add(new object[] { "324", "D131I" });
			dt.Rows.Add(new object[] { "325", "D132I" });
			dt.Rows.Add(new object[] { "326", "D134I" });
			dt.Rows.Add(new object[] { "327", "D143I" });
			dt.Rows.Add(new object[] { "328", "D145I" });
			dt.Rows.Add(new object[] { "329", "D152I" });
			dt.Rows.Add(new object[] { "330", "D155I" });
			dt.Rows.Add(new object[] { "331", "D156I" });
			dt.Rows.Add(new object[] { "332", "D162I" });
			dt.Rows.Add(new object[] { "333", "D165I" });
			dt.Rows.Add(new object[] { "334", "D172I" });
			dt.Rows.Add(new object[] { "335", "D174I" });
			dt.Rows.Add(new object[] { "336", "D205I" });
			dt.Rows.Add(new object[] { "337", "D212I" });
			dt.Rows.Add(new object[] { "338", "D223I" });
			dt.Rows.Add(new object[] { "339", "D225I" });
			dt.Rows.Add(new object[] { "340", "D226I" });
			dt.Rows.Add(new object[] { "341", "D243I" });
			dt.Rows.Add(new object[] { "342", "D244I" });
			dt.Rows.Add(new object[] { "343", "D245I" });
			dt.Rows.Add(new object[] { "344", "D246I" });
			dt.Rows.Add(new object[] { "345", "D251I" });
			dt.Rows.Add(new object[] { "346", "D252I" });
			dt.Rows.Add(new object[] { "347", "D255I" });
			dt.Rows.Add(new object[] { "348", "D261I" });
			dt.Rows.Add(new object[] { "349", "D263I" });
			dt.Rows.Add(new object[] { "350", "D265I" });
			dt.Rows.Add(new object[] { "351", "D266I" });
			dt.Rows.Add(new object[] { "352", "D271I" });
			dt.Rows.Add(new object[] { "353", "D274I" });
			dt.Rows.Add(new object[] { "354", "D306I" });
			dt.Rows.Add(new object[] { "355", "D311I" });
			dt.Rows.Add(new object[] { "356", "D315I" });
			dt.Rows.Add(new object[] { "357", "D325I" });
			dt.Rows.Add(new object[] { "358", "D331I" });
			dt.Rows.Add(new object[] { "359", "D332I" });
			dt.Rows.Add(new object[] { "360", "D343I" });
			dt.Rows.Add(new object[] { "361", "D346I" });
			dt.Rows.Add(new object[] { "362", "D351I" });
			dt.Rows.Add(new object[] { "363", "D356I" });
			dt.Rows.Add(new object[] { "364", "D364I" });
			dt.Rows.Add(new object[] { "365", "D365I" });
			dt.Rows.Add(new object[] { "366", "D371I" });
			dt.Rows.Add(new object[] { "367", "D411I" });
			dt.Rows.Add(new object[] { "368", "D412I" });
			dt.Rows.Add(new object[] { "369", "D413I" });
			dt.Rows.Add(new object[] { "370", "D423I" });
			dt.Rows.Add(new object[] { "371", "D431I" });
			dt.Rows.Add(new object[] { "372", "D432I" });
			dt.Rows.Add(new object[] { "373", "D445I" });
			dt.Rows.Add(new object[] { "374", "D446I" });
			dt.Rows.Add(new object[] { "375", "D452I" });
			dt.Rows.Add(new object[] { "376", "D454I" });
			dt.Rows.Add(new object[] { "377", "D455I" });
			dt.Rows.Add(new object[] { "378", "D462I" });
			dt.Rows.Add(new object[] { "379", "D464I" });
			dt.Rows.Add(new object[] { "380", "D465I" });
			dt.Rows.Add(new object[] { "381", "D466I" });
			dt.Rows.Add(new object[] { "382", "D503I" });
			dt.Rows.Add(new object[] { "383", "D506I" });
			dt.Rows.Add(new object[] { "384", "D516I" });
			dt.Rows.Add(new object[] { "385", "D523I" });
			dt.Rows.Add(new object[] { "386", "D526I" });
			dt.Rows.Add(new object[] { "387", "D532I" });
			dt.Rows.Add(new object[] { "388", "D546I" });
			dt.Rows.Add(new object[] { "389", "D566I" });
			dt.Rows.Add(new object[] { "390", "D606I" });
			dt.Rows.Add(new object[] { "391", "D612I" });
			dt.Rows.Add(new object[] { "392", "D624I" });
			dt.Rows.Add(new object[] { "393", "D627I" });
			dt.Rows.Add(new object[] { "394", "D631I" });
			dt.Rows.Add(new object[] { "395", "D632I" });
			dt.Rows.Add(new object[] { "396", "D646I" });
			dt.Rows.Add(new object[] { "397", "D654I" });
			dt.Rows.Add(new object[] { "398", "D662I" });
			dt.Rows.Add(new object[] { "399", "D664I" });
			dt.Rows.Add(new object[] { "400", "D703I" });
			dt.Rows.Add(new object[] { "401", "D712I" });
			dt.Rows.Add(new object[] { "402", "D723I" });
			dt.Rows.Add(new object[] { "403", "D731I" });
			dt.Rows.Add(new object[] { "404", "D732I" });
			dt.Rows.Add(new object[] { "405", "D734I" });
			dt.Rows.Add(new object[] { "406", "D743I" });
			// "407" is the highest code and the last row, at index 265. The table therefore has 1
			// + 51 + 107 + 107 = 266 rows.
			dt.Rows.Add(new object[] { "407", "D754I" });
			// The table goes back with no primary key or sort set, so finding a code means
			// scanning the rows or using a filter such as Select on the Value column.
			return dt;
		}
	}
}
