/*
 * Provides static helpers for formatting, converting and checking text, plus a small translation
 * lookup. The helpers cover an English date string, a converter from legacy VNI-encoded Vietnamese
 * text to Unicode, and lenient integer parsing. Input validators report a Vietnamese error message
 * through an out parameter, and further helpers split a full name and send an SMS over an HTTP
 * JSON endpoint. Only LanguageResource keeps state, in static fields shared by every caller in the
 * process. Its translation table must be assigned through LanguageResourceTable, with LanguageID
 * set, before Translate returns anything but its input, and missed Vietnamese strings collect in a
 * shared Hashtable. The file ends with enums that have explicit values and a one-method form
 * interface.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Control;
using DevExpress.XtraEditors;
using System.Collections;
using Libs;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.Frames;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors.Repository;

namespace Global
{
    /// <summary>
    /// Stateless static conversions for dates, legacy Vietnamese text and integers. Every method
    /// works only on its arguments and locals, so calls from different threads do not affect each
    /// other.
    /// </summary>
    public class _MyConvert
    {
        /// <summary>
        /// Builds an English date such as (5, 3, 2020) giving "5 March 2020". Each null part is
        /// left out, which can leave a leading space, as in (null, 3, 2020) giving " March 2020". A
        /// month above 12 is dropped. Month 0 adds only a space, because index 0 is "".
        /// </summary>
        public static string ToDateTextEn(int? day, int? month, int? year)
        {
            // Index 0 is a placeholder so that month numbers 1 to 12 index the array directly with
            // no subtraction; month 3 reads months[3], which is "March".
            string[] months = { "", "January", "February",
                                   "March", "April", "May", "June", "July", "August",
                                   "September", "October", "November", "December" };
            // Starts empty so that each part below appends to whatever came before it; with all
            // three arguments null the method returns an empty string.
            string rs = "";

            //Xử Lý Ngày
            if (day != null)
                rs = day.ToString();
            
            //Xử lý tháng
            if (month != null && month <= 12)
                rs += " " + months[(int)month];

            //Xử lý Năm
            if (year != null)
                rs += " " + year.ToString();

            // Every separator is added in front of its part, never after it, so the result never
            // ends in a space; (5, null, null) gives "5" and (null, null, 2020) gives " 2020".
            return rs;
        }

        /// <summary>
        /// The code of a char of VNI text read as single-byte characters; a char above 255 gives
        /// 0, which no case matches.
        /// </summary>
        private static byte VniCode(char ch)
        {
            // Casting a char in the range 0 to 255 to byte keeps its value exactly, so the case
            // labels in ConvertVNIToUnicode compare against the char's own code.
            return ch < 256 ? (byte)ch : (byte)0;
        }

        /// <summary>
        /// Converts legacy VNI-encoded text to Unicode by walking it left to right. Null or an
        /// empty ToString() returns "".
        /// </summary>
        public static string ConvertVNIToUnicode(object vni)
        {
            // Any object is accepted, not only a string, because the text is taken from ToString;
            // a boxed number such as 12 becomes "12" and passes through the default branch
            // unchanged.
            if (vni == null || vni.ToString() == "")
                return "";
            // The text is read once into s and the walk below only reads it, so the caller's value
            // is never modified.
            string s = vni.ToString();
            // Built by concatenation as the walk goes; each step appends the output for one source
            // letter, or for one letter plus its mark.
            string Result = "";
            // i is the read position. lengthS first holds the length and is then reused to hold
            // the last valid index.
            int i = 0, lengthS = 0, asciiCode = 0;
            lengthS = s.Length;
            if (lengthS == 0)
                return "";
            // From here lengthS is the last index, so the test i < lengthS used in each vowel
            // branch means a following character exists. For "ab" lengthS becomes 1: at i = 0 the
            // look-ahead may read s[1], and at i = 1 there is nothing after it.
            lengthS = lengthS - 1;
            i = 0;
            // Each branch advances i by 1 or 2, so the loop always ends. A pair is consumed only
            // when i < lengthS, so i can rise to lengthS + 1 but never beyond it.
            while (i <= lengthS)
            {
                // A char above 255 is matched as 0, otherwise it is cast to byte. Each case below is
                // keyed on that single-byte code, and any code not listed falls to the default
                // branch and is copied unchanged.
                switch (VniCode(s[i]))
                {
                    // Lowercase a: the next character decides whether it combines with a mark code
                    // into one accented letter. Trace "b", "a" and then the char with code 249: b
                    // is copied by the default branch, and a sees 249 and appends "á", with i
                    // moving past both characters, so the result is "bá".
                    case 97: //a
                        {
                            //Nguyen am a
                            if (i < lengthS)
                            {
                                // Read only after the bounds test, so s[i + 1] never runs past the
                                // end. A following char above 255 is seen as 0, matches no mark,
                                // and leaves the a on its own.
                                switch (VniCode(s[i + 1]))
                                {
                                    // 249, 248, 251, 245 and 239 are the tone codes, in the same
                                    // order in every lowercase vowel branch of this method. The
                                    // uppercase vowels use 217, 216, 219, 213 and 207 in that same
                                    // order for the same tones.
                                    case 249:
                                        Result = Result + "á";
                                        // Adding 2 skips both the vowel and its mark, so the mark
                                        // is never read again as a character of its own.
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "à";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ả";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ã";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ạ";
                                        i = i + 2;
                                        break;
                                    // Code 226 alone after a vowel gives the circumflex letter,
                                    // while 225, 224, 229, 227 and 228 give it with a tone. The
                                    // same six codes produce the circumflex forms after e and o
                                    // below.
                                    case 226:
                                        Result = Result + "â";
                                        i = i + 2;
                                        break;
                                    case 225:
                                        Result = Result + "ấ";
                                        i = i + 2;
                                        break;
                                    case 224:
                                        Result = Result + "ầ";
                                        i = i + 2;
                                        break;
                                    case 229:
                                        Result = Result + "ẩ";
                                        i = i + 2;
                                        break;
                                    case 227:
                                        Result = Result + "ẫ";
                                        i = i + 2;
                                        break;
                                    case 228:
                                        Result = Result + "ậ";
                                        i = i + 2;
                                        break;
                                    // Codes 234, 233, 232, 250, 252 and 235 are matched only after
                                    // a and A, as the breve forms. After any other vowel they are
                                    // not listed, so the vowel is emitted alone and the code is
                                    // then copied unchanged by the top-level default.
                                    case 234:
                                        Result = Result + "ă";
                                        i = i + 2;
                                        break;
                                    case 233:
                                        Result = Result + "ắ";
                                        i = i + 2;
                                        break;
                                    case 232:
                                        Result = Result + "ằ";
                                        i = i + 2;
                                        break;
                                    case 250:
                                        Result = Result + "ẳ";
                                        i = i + 2;
                                        break;
                                    case 252:
                                        Result = Result + "ẵ";
                                        i = i + 2;
                                        break;
                                    case 235:
                                        Result = Result + "ặ";
                                        i = i + 2;
                                        break;
                                    // A next character that is not a listed mark leaves a alone
                                    // and consumes one position, so that character is processed on
                                    // its own turn; "an" yields "a" and then "n".
                                    default:
                                        Result = Result + "a";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                // Reached when a is the last character of the text, where there is
                                // nothing left to combine with.
                                Result = Result + "a";
                                i = i + 1;
                            }
                            break;
                        }
                    // Uppercase A checks 34 mark codes: the 17 uppercase ones first, then the same
                    // 17 lowercase codes again, with capital results. So "A" followed by the char
                    // with code 217 gives "Á", and followed by 249 it also gives "Á".
                    case 65: //A
                        {
                            //Nguyen am A
                            if (i < lengthS)
                            {
                                // The uppercase vowel accepts both the uppercase mark codes and
                                // the lowercase ones listed after them, so a mixed-case pair still
                                // converts to the capital letter.
                                switch (VniCode(s[i + 1]))
                                {
                                    case 217:
                                        Result = Result + "Á";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "À";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ả";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ã";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ạ";
                                        i = i + 2;
                                        break;
                                    // The uppercase codes mirror the lowercase table: 194 gives
                                    // the circumflex letter, and 193, 192, 197, 195 and 196 add a
                                    // tone to it.
                                    case 194:
                                        Result = Result + "Â";
                                        i = i + 2;
                                        break;
                                    case 193:
                                        Result = Result + "Ấ";
                                        i = i + 2;
                                        break;
                                    case 192:
                                        Result = Result + "Ầ";
                                        i = i + 2;
                                        break;
                                    case 197:
                                        Result = Result + "Ẩ";
                                        i = i + 2;
                                        break;
                                    case 195:
                                        Result = Result + "Ẫ";
                                        i = i + 2;
                                        break;
                                    case 196:
                                        Result = Result + "Ậ";
                                        i = i + 2;
                                        break;
                                    // 202 gives the capital breve letter, and 201, 200, 218, 220
                                    // and 203 give its toned forms.
                                    case 202:
                                        Result = Result + "Ă";
                                        i = i + 2;
                                        break;
                                    case 201:
                                        Result = Result + "Ắ";
                                        i = i + 2;
                                        break;
                                    case 200:
                                        Result = Result + "Ằ";
                                        i = i + 2;
                                        break;
                                    case 218:
                                        Result = Result + "Ẳ";
                                        i = i + 2;
                                        break;
                                    case 220:
                                        Result = Result + "Ẵ";
                                        i = i + 2;
                                        break;
                                    case 203:
                                        Result = Result + "Ặ";
                                        i = i + 2;
                                        break;
                                    // From here the lowercase mark codes repeat with capital
                                    // results, so each accented capital A is reachable by two
                                    // different codes.
                                    case 249:
                                        Result = Result + "Á";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "À";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "Ả";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "Ã";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "Ạ";
                                        i = i + 2;
                                        break;
                                    case 226:
                                        Result = Result + "Â";
                                        i = i + 2;
                                        break;
                                    case 225:
                                        Result = Result + "Ấ";
                                        i = i + 2;
                                        break;
                                    case 224:
                                        Result = Result + "Ầ";
                                        i = i + 2;
                                        break;
                                    case 229:
                                        Result = Result + "Ẩ";
                                        i = i + 2;
                                        break;
                                    case 227:
                                        Result = Result + "Ẫ";
                                        i = i + 2;
                                        break;
                                    case 228:
                                        Result = Result + "Ậ";
                                        i = i + 2;
                                        break;
                                    case 234:
                                        Result = Result + "Ă";
                                        i = i + 2;
                                        break;
                                    case 233:
                                        Result = Result + "Ắ";
                                        i = i + 2;
                                        break;
                                    case 232:
                                        Result = Result + "Ằ";
                                        i = i + 2;
                                        break;
                                    case 250:
                                        Result = Result + "Ẳ";
                                        i = i + 2;
                                        break;
                                    case 252:
                                        Result = Result + "Ẵ";
                                        i = i + 2;
                                        break;
                                    case 235:
                                        Result = Result + "Ặ";
                                        i = i + 2;
                                        break;
                                    // No listed mark follows, so the capital stays bare and one
                                    // position is consumed.
                                    default:
                                        Result = Result + "A";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "A";
                                i = i + 1;
                            }
                            break;
                        }
                    // Lowercase e has no breve forms, so it recognises 11 mark codes: the five
                    // tone codes, plus 226 for the circumflex and 225, 224, 229, 227 and 228 for
                    // its toned forms.
                    case 101: //e
                        {
                            //Nguyen am e
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "é";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "è";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ẻ";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ẽ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ẹ";
                                        i = i + 2;
                                        break;
                                    case 226:
                                        Result = Result + "ê";
                                        i = i + 2;
                                        break;
                                    case 225:
                                        Result = Result + "ế";
                                        i = i + 2;
                                        break;
                                    case 224:
                                        Result = Result + "ề";
                                        i = i + 2;
                                        break;
                                    case 229:
                                        Result = Result + "ể";
                                        i = i + 2;
                                        break;
                                    case 227:
                                        Result = Result + "ễ";
                                        i = i + 2;
                                        break;
                                    case 228:
                                        Result = Result + "ệ";
                                        i = i + 2;
                                        break;
                                    // An uppercase mark code after e is not listed here, so "e" is
                                    // emitted alone. That code is then met at the top level, where
                                    // an unlisted code is copied unchanged.
                                    default:
                                        Result = Result + "e";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "e";
                                i = i + 1;
                            }
                            break;
                        }
                    // Unlike A, capital E accepts only the 11 uppercase mark codes. A lowercase
                    // mark such as 249 after E falls to default, and the 249 is then copied as an
                    // ordinary character.
                    case 69: //E
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 217:
                                        Result = Result + "É";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "È";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ẻ";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ẽ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ẹ";
                                        i = i + 2;
                                        break;
                                    // 194 gives the capital circumflex E, and 193, 192, 197, 195
                                    // and 196 are its toned forms, matching the order used for
                                    // capital A.
                                    case 194:
                                        Result = Result + "Ê";
                                        i = i + 2;
                                        break;
                                    case 193:
                                        Result = Result + "Ế";
                                        i = i + 2;
                                        break;
                                    case 192:
                                        Result = Result + "Ề";
                                        i = i + 2;
                                        break;
                                    case 197:
                                        Result = Result + "Ể";
                                        i = i + 2;
                                        break;
                                    case 195:
                                        Result = Result + "Ễ";
                                        i = i + 2;
                                        break;
                                    case 196:
                                        Result = Result + "Ệ";
                                        i = i + 2;
                                        break;
                                    // Leaves E bare and consumes one position, so the following
                                    // character gets its own turn at the top level.
                                    default:
                                        Result = Result + "E";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "E";
                                i = i + 1;
                            }
                            break;
                        }
                    // Uses the same 11 mark codes as e, with o results. The horned o is not built
                    // from a mark here; it comes from its own code 244 further down.
                    case 111: //o
                        {
                            //Nguyen am o
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "ó";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "ò";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ỏ";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "õ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ọ";
                                        i = i + 2;
                                        break;
                                    case 226:
                                        Result = Result + "ô";
                                        i = i + 2;
                                        break;
                                    case 225:
                                        Result = Result + "ố";
                                        i = i + 2;
                                        break;
                                    case 224:
                                        Result = Result + "ồ";
                                        i = i + 2;
                                        break;
                                    case 229:
                                        Result = Result + "ổ";
                                        i = i + 2;
                                        break;
                                    case 227:
                                        Result = Result + "ỗ";
                                        i = i + 2;
                                        break;
                                    case 228:
                                        Result = Result + "ộ";
                                        i = i + 2;
                                        break;
                                    // Any other next character, including a plain letter or a
                                    // space, leaves o unchanged.
                                    default:
                                        Result = Result + "o";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "o";
                                i = i + 1;
                            }
                            break;
                        }
                    // Capital O mirrors capital E: 11 uppercase mark codes and no lowercase ones.
                    case 79: //O
                        {
                            //Nguyen am O
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 217:
                                        Result = Result + "Ó";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "Ò";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ỏ";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Õ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ọ";
                                        i = i + 2;
                                        break;
                                    // 194 gives the capital circumflex O, and 193, 192, 197, 195
                                    // and 196 give its toned forms.
                                    case 194:
                                        Result = Result + "Ô";
                                        i = i + 2;
                                        break;
                                    case 193:
                                        Result = Result + "Ố";
                                        i = i + 2;
                                        break;
                                    case 192:
                                        Result = Result + "Ồ";
                                        i = i + 2;
                                        break;
                                    case 197:
                                        Result = Result + "Ổ";
                                        i = i + 2;
                                        break;
                                    case 195:
                                        Result = Result + "Ỗ";
                                        i = i + 2;
                                        break;
                                    case 196:
                                        Result = Result + "Ộ";
                                        i = i + 2;
                                        break;
                                    default:
                                        Result = Result + "O";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "O";
                                i = i + 1;
                            }
                            break;
                        }
                    // Lowercase u takes only the five tone codes. A circumflex code such as 226
                    // after u is not combined: "u" is emitted and 226 is then copied by the
                    // top-level default.
                    case 117: //u
                        {
                            //Nguyen am u
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "ú";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "ù";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ủ";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ũ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ụ";
                                        i = i + 2;
                                        break;
                                    // One position is consumed, so a following vowel such as in
                                    // "ua" is handled by its own branch on the next turn.
                                    default:
                                        Result = Result + "u";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "u";
                                i = i + 1;
                            }
                            break;
                        }
                    // Capital U pairs only with the five uppercase tone codes 217, 216, 219, 213
                    // and 207.
                    case 85: //U
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    // Here 217 gives "Ú". A lowercase tone code after U is not in
                                    // this list and falls to default.
                                    case 217:
                                        Result = Result + "Ú";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "Ù";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ủ";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ũ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ụ";
                                        i = i + 2;
                                        break;
                                    default:
                                        Result = Result + "U";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "U";
                                i = i + 1;
                            }
                            break;
                        }
                    // This vowel is a single code of its own. It can still take a following mark
                    // code like the plain vowels, and when no mark follows it stands for the bare
                    // letter.
                    case 244: //o'
                        {
                            // The horned o consumes one position when no mark follows it and two
                            // when one does; code 244 followed by 249 gives "ớ".
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "ớ";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "ờ";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ở";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ỡ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ợ";
                                        i = i + 2;
                                        break;
                                    // Any other next character leaves the bare horned letter, and
                                    // that character is read on the next turn.
                                    default:
                                        Result = Result + "ơ";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "ơ";
                                i = i + 1;
                            }
                            break;
                        }
                    // Capital horned O pairs only with the uppercase tone codes 217, 216, 219, 213
                    // and 207, as capital U does.
                    case 212: //O'
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 217:
                                        Result = Result + "Ớ";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "Ờ";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ở";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ỡ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ợ";
                                        i = i + 2;
                                        break;
                                    default:
                                        Result = Result + "Ơ";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "Ơ";
                                i = i + 1;
                            }
                            break;
                        }
                    // Horned u uses the same five lowercase tone codes as plain u; code 246
                    // followed by 239 gives "ự".
                    case 246: //u'
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "ứ";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "ừ";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ử";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ữ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ự";
                                        i = i + 2;
                                        break;
                                    // Without a following tone code the single code 246 alone
                                    // yields the bare horned u.
                                    default:
                                        Result = Result + "ư";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "ư";
                                i = i + 1;
                            }
                            break;
                        }
                    // Capital horned U takes the five uppercase tone codes; 214 followed by 217
                    // gives "Ứ".
                    case 214: //U'
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 217:
                                        Result = Result + "Ứ";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "Ừ";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ử";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ữ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ự";
                                        i = i + 2;
                                        break;
                                    default:
                                        Result = Result + "Ư";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "Ư";
                                i = i + 1;
                            }
                            break;
                        }
                    // Lowercase y takes the five lowercase tone codes. Code 239 after y gives "ỵ",
                    // the same letter that codes 238 and 255 produce on their own further down.
                    case 121: //y
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    case 249:
                                        Result = Result + "ý";
                                        i = i + 2;
                                        break;
                                    case 248:
                                        Result = Result + "ỳ";
                                        i = i + 2;
                                        break;
                                    case 251:
                                        Result = Result + "ỷ";
                                        i = i + 2;
                                        break;
                                    case 245:
                                        Result = Result + "ỹ";
                                        i = i + 2;
                                        break;
                                    case 239:
                                        Result = Result + "ỵ";
                                        i = i + 2;
                                        break;
                                    // A y with no listed mark after it is kept as the plain letter
                                    // and only one position is used.
                                    default:
                                        Result = Result + "y";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "y";
                                i = i + 1;
                            }
                            break;
                        }
                    // Capital Y takes the five uppercase tone codes. 207 after Y gives "Ỵ", which
                    // codes 159 and 206 also give on their own.
                    case 89: //Y
                        {
                            if (i < lengthS)
                            {
                                switch (VniCode(s[i + 1]))
                                {
                                    // 217 gives "Ý". The lowercase tone codes are not accepted
                                    // after capital Y.
                                    case 217:
                                        Result = Result + "Ý";
                                        i = i + 2;
                                        break;
                                    case 216:
                                        Result = Result + "Ỳ";
                                        i = i + 2;
                                        break;
                                    case 219:
                                        Result = Result + "Ỷ";
                                        i = i + 2;
                                        break;
                                    case 213:
                                        Result = Result + "Ỹ";
                                        i = i + 2;
                                        break;
                                    case 207:
                                        Result = Result + "Ỵ";
                                        i = i + 2;
                                        break;
                                    default:
                                        Result = Result + "Y";
                                        i = i + 1;
                                        break;
                                }
                            }
                            else
                            {
                                Result = Result + "Y";
                                i = i + 1;
                            }
                            break;
                        }
                    // These vowels and the letter below are complete single codes that need no
                    // look-ahead, so only one character is consumed.
                    case 237: //iacute
                        {
                            //Nguyen am I
                            Result = Result + "í";
                            // The letter i never looks ahead, so a mark code written after one of
                            // these codes is copied on its own turn as an ordinary character.
                            i = i + 1;
                            break;
                        }
                    case 236: //igrave
                        {
                            //Nguyen am I
                            Result = Result + "ì";
                            // Plain ASCII i has no case of its own and reaches the default branch,
                            // so only the five lowercase codes 237, 236, 230, 243 and 242 produce
                            // a toned i.
                            i = i + 1;
                            break;
                        }
                    case 230: //i
                        {
                            //Nguyen am I
                            Result = Result + "ỉ";
                            i = i + 1;
                            break;
                        }
                    case 243: //iotilde
                        {
                            //Nguyen am I
                            Result = Result + "ĩ";
                            i = i + 1;
                            break;
                        }
                    case 242: //idotblow
                        {
                            //Nguyen am I
                            Result = Result + "ị";
                            i = i + 1;
                            break;
                        }
                    case 205: //Iacute
                        {
                            //Nguyen am I
                            Result = Result + "Í";
                            i = i + 1;
                            break;
                        }
                    case 204: //Igrave
                        {
                            //Nguyen am I
                            Result = Result + "Ì";
                            i = i + 1;
                            break;
                        }
                    case 198: //I
                        {
                            //Nguyen am I
                            Result = Result + "Ỉ";
                            i = i + 1;
                            break;
                        }
                    case 211: //Itidle
                        {
                            //Nguyen am I
                            Result = Result + "Ĩ";
                            i = i + 1;
                            break;
                        }
                    case 210: //Idotblow
                        {
                            //Nguyen am I
                            Result = Result + "Ị";
                            i = i + 1;
                            break;
                        }
                    case 241: //dd
                        {
                            //Dd
                            Result = Result + "đ";
                            // The crossed d is a single code, 241 lowercase and 209 capital. A
                            // plain d is copied by the default branch and never combined with
                            // anything.
                            i = i + 1;
                            break;
                        }
                    case 209: //DD
                        {
                            //DD
                            Result = Result + "Đ";
                            i = i + 1;
                            break;
                        }
                    // Two different codes produce the same letter here. Removing either one leaves
                    // that code to pass through unchanged.
                    case 238:
                    case 255: //y tron
                        {
                            // Codes 238 and 255 both land here because their case labels are
                            // stacked with no statement between them.
                            Result = Result + "ỵ";
                            i = i + 1;
                            break;
                        }
                    case 159:
                    case 206: //Y Tron
                        {
                            // 159 and 206 share the capital form, and both consume one position.
                            Result = Result + "Ỵ";
                            i = i + 1;
                            break;
                        }
                    // Everything not listed, including plain ASCII, is copied as is, so
                    // already-Unicode text mostly survives a second pass.
                    default:
                        {
                            // Appends the original char, not its VniCode, so a character above
                            // 255, which VniCode reports as 0, is kept intact.
                            Result = Result + s[i];
                            // Every default step moves by exactly one, so an unknown pair is never
                            // swallowed; each of its characters is examined separately.
                            i = i + 1;
                            break;
                        }
                }
            }
            // Every path leaves i at lengthS + 1, so each source character has been consumed
            // exactly once, alone or as part of a pair.
            return Result;
        }

        /// <summary>
        /// Returns null for null, blank or unparseable input instead of throwing. The default
        /// int.TryParse style allows surrounding whitespace and a leading sign, and the value must
        /// fit in int.
        /// </summary>
        public static int? ToInt32(object value)
        {
            int result;
            // Whitespace-only text returns null before parsing. A value like " 42 " passes this
            // test, and TryParse then accepts the surrounding spaces, giving 42.
            if (value == null || value.ToString().Trim() == "")
                return null;

            // The object's ToString form is parsed, so a boxed double such as 3.7 has a fractional
            // text form and returns null rather than a rounded value.
            if (int.TryParse(value.ToString(), out result))
                return result;
            return null;
        }
    }
    /// <summary>
    /// Stateless string, date and validation helpers. The validators share one pattern: blank or
    /// null input returns allowNull with an empty errorMsg, and any other failure returns false
    /// with a Vietnamese message in errorMsg.
    /// </summary>
    public class MyLibs
    {
        /// <summary>
        /// Joins with a newline only when both strings are non-empty, so ("a", "") gives "a" and
        /// never a stray line break.
        /// </summary>
        public static string AddTwoStr(string a, string b)
        {
            // Example: ("a", "b") gives "a\nb", while ("", "b") gives just "b".
            if (a != "" && b != "")
                return a + "\n" + b;
            return a + b;
        }

        /// <summary>
        /// DayOfWeek counts Sunday as 0. Sunday gets its own name, and Monday (1) is shown as "Thứ
        /// 2" through Saturday (6) as "Thứ 7". Null gives "".
        /// </summary>
        public static string DayOfWeekString(DateTime? dtm)
        { 
            int dayOfWeek;
            if (dtm == null)
                return "";

            // Converting the enum gives Sunday 0 through Saturday 6.
            dayOfWeek = Convert.ToInt32(dtm.Value.DayOfWeek);
            if (dayOfWeek == 0)
                return "Chủ Nhật";
            // Friday is 5 in DayOfWeek, so it reads "Thứ 6".
            return "Thứ " + (dayOfWeek + 1).ToString();
        }

        /// <summary>
        /// Uses the same numbering as DayOfWeekString: Monday is 2 through Saturday 7, and Sunday
        /// is 8 so that it sorts last. Null gives -1.
        /// </summary>
        public static int ToDayOfWeekInt(DateTime? dtm)
        {
            int dayOfWeek;
            if (dtm == null)
                return -1;

            // The same conversion as DayOfWeekString, so both methods agree on the number shown
            // for each day.
            dayOfWeek = Convert.ToInt32(dtm.Value.DayOfWeek);
            if (dayOfWeek == 0)
                return 8;
            // Friday (5) returns 6, matching its "Thứ 6" label.
            return dayOfWeek + 1;
        }

        /// <summary>
        /// A blank or null value is valid only when allowNull is set. Otherwise the text must parse
        /// as int, so a sign is accepted and anything beyond int range (over 2147483647) is
        /// rejected.
        /// </summary>
        public static bool IsValidNumber(string number, bool allowNull, out string errorMsg)
        {
            // errorMsg is cleared first so that every return, including the blank-input one,
            // leaves a defined message.
            errorMsg = "";
            int i;

            if (number == null || number.Trim() == "")
                return allowNull;

            // TryParse checks format and range at once, so "12a" and "2147483648" both fail with
            // the same message.
            if (!int.TryParse(number, out i))
            {
                errorMsg = "Đây không phải là số!";
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Length is checked on the raw string before the numeric check, so the 10-11 limit counts
        /// characters, including any sign or spaces.
        /// </summary>
        public static bool IsValidTelNumber(string telNumber, bool allowNull, out string errorMsg)
        {
            // Cleared first, so a blank input returns allowNull with no message.
            errorMsg = "";

            if (telNumber == null || telNumber.Trim() == "")
                return allowNull;

            // For "0901234567" (10 characters) the length test passes and the text then goes to
            // IsValidNumber for the numeric check.
            if (!(telNumber.Length >= 10 && telNumber.Length <= 11))
            {
                errorMsg = "Số điện thoại phải có 10 hoặc 11 chữ số!";
                return false;
            }

            // The final check is the int parse, so the value must also fit in int.
            return IsValidNumber(telNumber, allowNull, out errorMsg);
        }

        /// <summary>
        /// Any text exactly 4 characters long that parses as int passes. No range of years is
        /// enforced.
        /// </summary>
        public static bool IsValidYearNumber(string yearNumber, bool allowNull, out string errorMsg)
        {
            errorMsg = "";

            if (yearNumber == null || yearNumber.Trim() == "")
                return allowNull;

            // The two bounds are the same, so only length 4 passes: "2020" passes, while "999" and
            // "20201" fail with the length message.
            if (!(yearNumber.Length >= 4 && yearNumber.Length <= 4))
            {
                errorMsg = "Năm phải có 4 chữ số!";
                return false;
            }

            // Blank input has already returned above, so this call only performs the int parse;
            // "-123" is 4 characters, parses, and also passes.
            return IsValidNumber(yearNumber, allowNull, out errorMsg);
        }

        /// <summary>
        /// Requires exactly one '@' with non-blank text on each side, for example "a@b" passes and
        /// "a@b@c" fails. No further format is checked.
        /// </summary>
        public static bool IsValidEmail(string email, bool allowNull, out string errorMsg)
        {
            errorMsg = "";

            if (email == null || email.Trim() == "")
                return allowNull;

            // This test comes before the structural check, so "abc" is reported as missing @
            // rather than as badly formed.
            if (!(email.Contains("@")))
            {
                errorMsg = "Email phải có @!";
                return false;
            }

            // Split yields more than two parts when '@' repeats, which the length test rejects.
            string[] strs = email.Split('@');
            // For " @b" the part before @ trims to empty and fails. Spaces inside a part, as in "a
            // b@c", are not checked.
            if (strs.Length != 2 || strs[0].Trim() == "" || strs[1].Trim() == "")
            {
                errorMsg = "Email không đúng định dạng!";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Splits at the last space: "Nguyen Van An" gives firstName "Nguyen Van" and lastName
        /// "An". A single word leaves both outputs empty.
        /// </summary>
        public static void TachHoTen(string fullName, out string firstName, out string lastName)
        {
            // Both outputs are set before any return, as out parameters require, so the
            // early-return and single-word cases leave them empty.
            firstName = "";
            lastName = "";
            // Null becomes "" and the outer spaces are removed, so "  An  " is treated as the
            // single word "An".
            fullName = (fullName ?? "").Trim();

            if (fullName == null || fullName == "")
                return;

            // The final space is the split point, so any middle names stay with firstName.
            // Repeated inner spaces stay in firstName: "A  B" gives firstName "A " and lastName
            // "B".
            int index = fullName.LastIndexOf(" ");

            // The input is trimmed, so a space cannot be at index 0. The test only excludes "no
            // space found" (-1).
            if (index > 0)
            {
                // Everything after the last space, so lastName never contains a space.
                lastName = fullName.Substring(index + 1);
                firstName = fullName.Substring(0, index);
            }
        }
    }

    /// <summary>
    /// Sends one text message through an HTTP JSON endpoint in a single blocking call. The class
    /// keeps no fields of its own.
    /// </summary>
    public class SmsService
    {
        /// <summary>
        /// Posts {mobile, message} as JSON with the API key header and blocks on the result. It
        /// returns "" whenever no exception is thrown, whatever the HTTP status. Otherwise it
        /// returns the exception message.
        /// </summary>
        public static string SendSMS(string mobiNumber, string smsContent)
        {
            // The endpoint and key are fixed in the method, so every call goes to the same service
            // with the same header value.
            string url = "https://smsservice-uat.sms-gateway.example/v1/sendsms";
            string apikey = "YOUR_API_KEY";
            // The anonymous object serializes to a JSON object whose property names are mobile and
            // message, exactly as written here.
            var body = new { mobile = mobiNumber, message = smsContent };
            // The content is built outside the try, so a serialization failure is not turned into
            // a returned message.
            var content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");

            try
            {
                // A client is created and disposed within each call, and the header is added
                // before the post so that it is sent with this request.
                using (var client = new System.Net.Http.HttpClient())
                {
                    client.DefaultRequestHeaders.Add("x-api-key", apikey);
                    // .Result blocks the calling thread until the request completes. Calling this
                    // from the UI thread freezes the form meanwhile.
                    var response = client.PostAsync(url, content).Result;
                    // The response body is read and written to the console. It has no effect on
                    // the return value.
                    Console.WriteLine(response.Content.ReadAsByteArrayAsync().Result);
                }

                // An empty string is the success signal, so callers must treat any non-empty
                // return as an error text.
                return "";
            }
            catch (Exception ex)
            {
                // Failures from PostAsync arrive here wrapped by .Result, so the message is
                // typically that of the outer AggregateException rather than the inner network
                // error.
                return ex.Message;
            }
        }
    }

    /// <summary>
    /// Translates interface strings by looking them up in a DataTable that has one column per
    /// language. The table and the current language are held in static fields shared by the whole
    /// process.
    /// </summary>
    public class LanguageResource
    {
        /// <summary>
        /// Collects Vietnamese strings that had no row in the table, with key and value both set to
        /// the source text. It is readable and replaceable through HstNonTranslate.
        /// </summary>
        static Hashtable hstNonTranslate = new Hashtable();
        /// <summary>
        /// Language IDs index this array: 1 is the "Vn" column and 2 is the "En" column. ID 0 maps
        /// to an empty column name.
        /// </summary>
        static string[] fieldLanguage = { "", "Vn", "En" };
        /// <summary>
        /// The current interface language, used as the target by the short Translate overloads.
        /// </summary>
        public static int LanguageID = 1;
        /// <summary>
        /// Null until a table is assigned through LanguageResourceTable, and while it is null
        /// Translate returns its input untouched. Lookups read the Vn and En columns, so the table
        /// needs both.
        /// </summary>
        static DataTable dtbLang = null;

        /// <summary>
        /// Returns the live Hashtable, not a copy. Setting it replaces the store that Translate
        /// adds to.
        /// </summary>
        public static Hashtable HstNonTranslate  
        {
            get { return LanguageResource.hstNonTranslate; }
            set { LanguageResource.hstNonTranslate = value; }
        }

        /// <summary>
        /// Assigning a table here changes all later translations at once, since results are looked
        /// up on every call and never cached.
        /// </summary>
        public static DataTable LanguageResourceTable
        {
            get { return LanguageResource.dtbLang; }
            set { LanguageResource.dtbLang = value; }
        }

        /// <summary>
        /// Returns value unchanged when the languages match, when no table is loaded, when the text
        /// is blank, or when no non-empty translation is found. Only the first matching row is
        /// used.
        /// </summary>
        public static string Translate(string value, int fromLangID, int toLangID)
        {
            // The cheap checks come first, so no filter is built when the languages match, no
            // table is loaded, or the text is blank.
            if (fromLangID == toLangID || dtbLang == null || value.Trim() == "")
                return value;

            // Single quotes are doubled so that the text stays one literal inside the DataTable
            // filter expression.
            DataRow[] rows = dtbLang.Select(fieldLanguage[fromLangID] + " = '" + value.Replace("'", "''") + "'");
            // The = filter compares whole cell values. DataTable comparisons are case-insensitive
            // by default, so "save" also finds a row stored as "Save".
            if (rows.Length > 0)
            {
                // Reads the target column from the first match only, so duplicate source rows are
                // resolved by table order. A DBNull cell gives "" here and takes the fallback
                // below.
                string s = rows[0][fieldLanguage[toLangID]].ToString();
                // An empty target cell is treated as "not translated" and falls back to the source
                // text.
                if (s == "")
                    return value;
                return s;
            }

            // Vietnamese source strings with no row are recorded once, keyed by themselves.
            // ContainsKey prevents the duplicate-key exception from Hashtable.Add.
            if (fromLangID == 1)
            {
                // Only the no-row path records. A row whose target cell is empty has already
                // returned above and is not added.
                if (!hstNonTranslate.ContainsKey(value))
                    hstNonTranslate.Add(value, value);
            }

            // The untranslated source text is the fallback in every miss, so callers always get
            // something displayable.
            return value;
        }

        /// <summary>
        /// The target is the static LanguageID read at call time, so changing LanguageID affects
        /// every later call.
        /// </summary>
        public static string Translate(string value, int fromLangID)
        {
            return Translate(value, fromLangID, LanguageID);
        }   

        /// <summary>
        /// The source is fixed to Vietnamese (1), so misses from this overload are the ones
        /// recorded in the non-translated table.
        /// </summary>
        public static string TranslateFromVN(string value)
        {
            return Translate(value, 1, LanguageID);
        }

        /// <summary>
        /// The source is fixed to English (2), so misses here are never recorded, because recording
        /// requires source 1.
        /// </summary>
        public static string TranslateFromEN(string value)
        {
            return Translate(value, 2, LanguageID);
        }

        public static void TranslateRibbonForm(object obj, int fromLangID)
        {
            XtraTabbedMdiManager xtraTabbedMdiManager;
            RibbonForm ribbonForm;
            RibbonControl ribbonControl;
            RibbonPage ribbonPage;
            RibbonPageGroup ribbonPageGroup;
            BarItem barItem;
        }
    }

    /// <summary>
    /// Enums used for class subjects and the timetable. The numbers are explicit, so reordering
    /// members does not change their values.
    /// </summary>
    public enum ClassSubjectStatus
    {
        Normal = 0, //Thường
        UsedByBigClass = 1, //Sử dụng bởi lớp ghép
        UsedBySmallClass = 2, //Sử dụng bởi lớp con
        OfBigClass = 3, //Của lớp ghép
        OfSmallClass = 4 //Của lớp con
    }

    /// <summary>
    /// The members are numbered 0, 1 and 2, so 0 is the default value of a field of this type.
    /// </summary>
    public enum ClassSubjectStatusType
    {
        UsedBoth = 0, //Dùng Chung
        OnlyUseTheory = 1, //Chỉ dùng lý thuyết
        OnlyUsePractice = 2, //Chỉ dùng thực hành
    }

    /// <summary>
    /// Regulation43 has the value 3. A field left unset reads as Normal, which is 0.
    /// </summary>
    public enum ClassType
    {
        Normal = 0, //Thường
        BigClass = 1, //Lớp ghép
        SmallClass = 2, //Lớp ghép con
        Regulation43 = 3 //Thông tư 43
    }

    /// <summary>
    /// A single method that receives one flag, whose meaning is left to each implementer of Run.
    /// </summary>
    public interface IForm
    {
        void Run(bool isShowDialog);
    }

    /// <summary>
    /// The values skip 3, so casting 3 to PlanStatus gives a value with no named member, which
    /// Enum.IsDefined reports as undefined.
    /// </summary>
    public enum PlanStatus
    {
        Semester1 = 1,
        Semester2 = 2,
        Test = 4,
        SemesterExam1 = 5,
        SemesterExam2 = 6,
    }


    /// <summary>
    /// All is 0, which is also default(Session), so an unset Session field reads as All.
    /// </summary>
    public enum Session
    {
        Morning = 1,
        Afternoon = 2,
        Evening = 3,
        All = 0,
    }

    /// <summary>
    /// Free is 0 and therefore the default value of a TimeStatus field.
    /// </summary>
    public enum TimeStatus
    {
        Free = 0,
        Meeting = 1,
        Busy = 2,
        Offline = 3
    }
}
