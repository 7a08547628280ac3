/*
 * Maps a version number to a string the code calls a query, built by appending the strings that
 * l.au returns for a fixed list of numeric arguments, in the order written. GetQueryForDbVer
 * covers versions 44 to 48 and 55 to 79. GetQueryForDbSaveVer covers versions 55 to 59. The two
 * methods share no state and neither calls the other. Each returns string.Empty for any number it
 * does not list. Most lists open with l.au(1254197403), and many close with l.au(1254214270), so a
 * new version usually follows that shape.
 */
namespace tpvUpdate
{
    /// <summary>
    /// Holds no fields, so an instance carries nothing between calls, and the same argument always
    /// leads to the same sequence of l.au calls.
    /// </summary>
    public class Update
    {
        /// <summary>
        /// Tests ver against each listed value in turn. Every matching branch returns at once, so
        /// at most one list is built, and the order of the if blocks does not change the result.
        /// Versions 49 to 54, and any value below 44 or above 79, fall through to the final return.
        /// </summary>
        public string GetQueryForDbVer(int ver)
        {
            // Versions 44 and 45 each return a single l.au result, with no shared opening or
            // closing piece around it, unlike every later version.
            if (ver == 44)
            {
                string query = l.au(1254169918);
                return query;
            }

            if (ver == 45)
            {
                string query = l.au(1254170081);
                return query;
            }

            // From here on the string starts with l.au(1254197403), and each following += appends
            // the next piece. The result is therefore the pieces in written order with no
            // separator added between them: eight pieces for version 46. Swapping two lines
            // changes the text.
            if (ver == 46)
            {
                string query = l.au(1254197403);
                query += l.au(1254197396);
                query += l.au(1254197453);
                query += l.au(1254198137);
                query += l.au(1254198268);
                query += l.au(1254197808);
                query += l.au(1254197866);
                query += l.au(1254197922);
                // Version 46 returns without the closing l.au(1254214270) piece, as do 47, 48 and
                // 58 to 63. Versions 55, 56, 57 and 64 onward append that piece last.
                return query;
            }

            if (ver == 47)
            {
                string query = l.au(1254197403);
                query += l.au(1254197994);
                query += l.au(1254204153);
                query += l.au(1254219035);
                query += l.au(1254219187);
                query += l.au(1254219232);
                query += l.au(1254218994);
                query += l.au(1254218009);
                query += l.au(1254218076);
                query += l.au(1254218239);
                return query;
            }

            // Version 48 appends three pieces after the opening call. The next branch is 55, so 49
            // through 54 reach string.Empty.
            if (ver == 48)
            {
                string query = l.au(1254197403);
                query += l.au(1254218183);
                query += l.au(1254217091);
                query += l.au(1254217655);
                return query;
            }

            // Version 55 is the first branch here to end with l.au(1254214270). A new version
            // following this pattern places its own pieces between the opening and closing calls.
            if (ver == 55)
            {
                string query = l.au(1254197403);
                query += l.au(1254217727);
                query += l.au(1254217392);
                query += l.au(1254215156);
                query += l.au(1254214103);
                query += l.au(1254214403);
                query += l.au(1254214270);
                return query;
            }

            // Version 56 builds fifteen pieces from the opening call to the closing one. Because
            // pieces are joined directly, a new piece must go exactly where it belongs in the
            // resulting string.
            if (ver == 56)
            {
                string query = l.au(1254197403);
                query += l.au(1254214248);
                query += l.au(1254212891);
                query += l.au(1254212846);
                query += l.au(1254211841);
                query += l.au(1254224352);
                query += l.au(1254103125);
                query += l.au(1254099891);
                query += l.au(1254099478);
                query += l.au(1254098626);
                query += l.au(1254096984);
                query += l.au(1254097800);
                query += l.au(1254112564);
                query += l.au(1254112330);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 57)
            {
                string query = l.au(1254197403);
                query += l.au(1254112411);
                query += l.au(1254397880);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 58)
            {
                string query = l.au(1254197403);
                query += l.au(1254397838);
                query += l.au(1254397461);
                query += l.au(1254396391);
                query += l.au(1254396903);
                query += l.au(1254395145);
                query += l.au(1254395692);
                query += l.au(1254394179);
                return query;
            }

            // Version 59 opens with l.au(1254394250) rather than l.au(1254197403) and has no
            // closing l.au(1254214270). So not every non-empty result of this method starts or
            // ends with the same piece.
            if (ver == 59)
            {
                string query = l.au(1254394250);
                query += l.au(1254394676);
                query += l.au(1254394812);
                query += l.au(1254393205);
                query += l.au(1254393335);
                query += l.au(1254392941);
                return query;
            }

            // Versions 60 and 62 append only two pieces after the opening call, then return
            // without the closing piece.
            if (ver == 60)
            {
                string query = l.au(1254197403);
                query += l.au(1254393012);
                query += l.au(1254393652);
                return query;
            }

            if (ver == 61)
            {
                string query = l.au(1254197403);
                query += l.au(1254393727);
                query += l.au(1254392507);
                query += l.au(1254407236);
                return query;
            }

            if (ver == 62)
            {
                string query = l.au(1254197403);
                query += l.au(1254407311);
                query += l.au(1254407691);
                return query;
            }

            if (ver == 63)
            {
                string query = l.au(1254197403);
                query += l.au(1254407763);
                query += l.au(1254407829);
                query += l.au(1254407885);
                query += l.au(1254406499);
                query += l.au(1254406189);
                query += l.au(1254406388);
                query += l.au(1254406793);
                query += l.au(1254405337);
                query += l.au(1254405897);
                return query;
            }

            if (ver == 64)
            {
                string query = l.au(1254197403);
                query += l.au(1254405969);
                query += l.au(1254406028);
                query += l.au(1254406083);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 65)
            {
                string query = l.au(1254197403);
                query += l.au(1254405648);
                query += l.au(1254405700);
                query += l.au(1254405864);
                query += l.au(1254405837);
                query += l.au(1254403433);
                query += l.au(1254403399);
                query += l.au(1254403485);
                query += l.au(1254403095);
                query += l.au(1254214270);
                return query;
            }

            // Version 66 has the longest list in this method: twenty-one calls, counting the
            // opening and closing ones.
            if (ver == 66)
            {
                string query = l.au(1254197403);
                query += l.au(1254403172);
                query += l.au(1254403707);
                query += l.au(1254400526);
                query += l.au(1254415809);
                query += l.au(1254415424);
                query += l.au(1254415602);
                query += l.au(1254412883);
                query += l.au(1254411408);
                query += l.au(1254791378);
                query += l.au(1254791954);
                query += l.au(1254792174);
                query += l.au(1254790408);
                query += l.au(1254790470);
                query += l.au(1254790648);
                query += l.au(1254790204);
                query += l.au(1254790251);
                query += l.au(1254790311);
                query += l.au(1254790360);
                query += l.au(1254790935);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 67)
            {
                string query = l.au(1254197403);
                query += l.au(1254791012);
                query += l.au(1254790904);
                query += l.au(1254789136);
                query += l.au(1254790063);
                query += l.au(1254789760);
                query += l.au(1254788570);
                query += l.au(1254788921);
                query += l.au(1254787747);
                query += l.au(1254786518);
                query += l.au(1254786258);
                query += l.au(1254786564);
                query += l.au(1254785050);
                query += l.au(1254214270);
                return query;
            }

            // Versions 68, 69, 70 and 72 share one shape: opening piece, two version-specific
            // pieces, closing piece, four calls in all. Version 71 adds a third middle piece.
            if (ver == 68)
            {
                string query = l.au(1254197403);
                query += l.au(1254785131);
                query += l.au(1254785205);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 69)
            {
                string query = l.au(1254197403);
                query += l.au(1254785274);
                query += l.au(1254785868);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 70)
            {
                string query = l.au(1254197403);
                query += l.au(1254785949);
                query += l.au(1254785565);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 71)
            {
                string query = l.au(1254197403);
                query += l.au(1254785634);
                query += l.au(1254785746);
                query += l.au(1254800713);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 72)
            {
                string query = l.au(1254197403);
                query += l.au(1254800798);
                query += l.au(1254801113);
                query += l.au(1254214270);
                return query;
            }

            // Version 73 uses l.au(1254799909), which also appears in the version 59 list of
            // GetQueryForDbSaveVer, so the same piece lands in both outputs.
            if (ver == 73)
            {
                string query = l.au(1254197403);
                query += l.au(1254799662);
                query += l.au(1254799853);
                query += l.au(1254800366);
                query += l.au(1254799909);
                query += l.au(1254800120);
                query += l.au(1254798816);
                query += l.au(1254214270);
                return query;
            }
            if (ver == 74)
            {
                string query = l.au(1254197403);
                query += l.au(1254798385);
                query += l.au(1254798519);
                query += l.au(1254799135);
                query += l.au(1254799215);
                query += l.au(1254799169);
                query += l.au(1254799269);
                query += l.au(1254799299);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 75)
            {
                string query = l.au(1254197403);
                query += l.au(1254798864);
                query += l.au(1254799035);
                query += l.au(1254799078);
                query += l.au(1254798288);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 76)
            {
                string query = l.au(1254197403);
                query += l.au(1254797857);
                query += l.au(1254797971);
                query += l.au(1254796581);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 77)
            {
                string query = l.au(1254197403);
                query += l.au(1254796650);
                query += l.au(1254796478);
                query += l.au(1254797170);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 78)
            {
                string query = l.au(1254197403);
                query += l.au(1254797123);
                query += l.au(1254797196);
                query += l.au(1254797263);
                query += l.au(1254796049);
                query += l.au(1254214270);
                return query;
            }

            // Version 79 is the highest value handled. Any larger ver, such as 80, skips every
            // branch and yields string.Empty.
            if (ver == 79)
            {
                string query = l.au(1254197403);
                query += l.au(1254796134);
                query += l.au(1254793465);
                query += l.au(1254214270);
                return query;
            }

            // Reached for any unlisted version. The caller gets string.Empty here rather than null
            // or an exception.
            return string.Empty;
        }

        /// <summary>
        /// Works the same way as GetQueryForDbVer but keeps separate lists for versions 55 to 59.
        /// The same ver can therefore give two different strings, one from each method. For
        /// example, 55 here uses seventeen pieces, while 55 in GetQueryForDbVer uses seven.
        /// </summary>
        public string GetQueryForDbSaveVer(int ver)
        {
            // Every branch in this method begins with l.au(1254197403) and ends with
            // l.au(1254214270); only the pieces between them differ from version to version.
            if (ver == 55)
            {
                string query = l.au(1254197403);
                query += l.au(1254793422);
                query += l.au(1254794160);
                query += l.au(1254793776);
                query += l.au(1254793910);
                query += l.au(1254808874);
                query += l.au(1254809006);
                query += l.au(1254808608);
                query += l.au(1254808728);
                query += l.au(1254809366);
                query += l.au(1254809144);
                query += l.au(1254809265);
                query += l.au(1254807912);
                query += l.au(1254807569);
                query += l.au(1254807798);
                query += l.au(1254808387);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 56)
            {
                string query = l.au(1254197403);
                query += l.au(1254808294);
                query += l.au(1254806868);
                query += l.au(1254806934);
                query += l.au(1254806992);
                query += l.au(1254806546);
                query += l.au(1254806620);
                query += l.au(1254214270);
                return query;
            }

            // Version 57 here has just two pieces between the opening and closing calls, four l.au
            // calls in all.
            if (ver == 57)
            {
                string query = l.au(1254197403);
                query += l.au(1254806702);
                query += l.au(1254807530);
                query += l.au(1254214270);
                return query;
            }

            if (ver == 58)
            {
                string query = l.au(1254197403);
                query += l.au(1254807492);
                query += l.au(1254807195);
                query += l.au(1254805655);
                query += l.au(1254806402);
                query += l.au(1254214270);
                return query;
            }

            // Version 59 here appends two pieces between the opening and closing calls. The first
            // is the same l.au(1254799909) used by version 73 of GetQueryForDbVer.
            if (ver == 59)
            {
                string query = l.au(1254197403);
                query += l.au(1254799909);
                query += l.au(1254806492);
                query += l.au(1254214270);
                return query;
            }

            // Any ver other than 55 to 59 returns string.Empty here, including a version that
            // GetQueryForDbVer does handle, such as 60.
            return string.Empty;
        }
    }
}
