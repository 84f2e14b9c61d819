/*
 * Turns a string into a randomized all-digit string and back: each trimmed character's code plus a
 * random offset of 0 to 8 is written in decimal, followed by a two-digit pair per character giving
 * that number's digit count and its offset. The character count is then hidden at a random
 * position, and a two-digit header records its digit count and position.
 */
using System;
namespace DraveLin.LgMgrCenterDOTDLL {
	public class ClsParamsEncDec {
		public static string LgMgr_ParamEncrypt(string SourceStr) {
			string result = "";
			string body = "";
			try {
				SourceStr = SourceStr.Trim();
				int code;
				int length = SourceStr.Length;
				if (length == 0) {
					return result;
				}
				int index, offset;
				System.Text.StringBuilder codes = new System.Text.StringBuilder();
				System.Text.StringBuilder codeInfos = new System.Text.StringBuilder();
				System.Random random = new System.Random();
				for (index = 0; index < length; index++) {
					// Next(0, 9) returns 0 to 8, so the offset always fits in one digit.
					offset = random.Next(0, 9);
					code = SourceStr[index] + offset;
					codes.Append(code.ToString());
					// For example, 'A' (65) with offset 2 gives code "67" and pair "22".
					codeInfos.Append((code.ToString().Length * 10 + offset).ToString());
				}
				body = codes.Append(codeInfos.ToString()).ToString();
				// The cap keeps Substring(0, offset) within body.
				offset = random.Next(0, Math.Min(9, body.Length + 1));
				// For "A" with body "6722" and offset 3: "13" + "672" + "1" + "2" gives "1367212".
				result = (length.ToString().Length * 10 + offset).ToString() + body.Substring(0, offset) + length.ToString() + body.Substring(offset);
			} catch (System.Exception) {
				result = "";
			}
			return result;
		}
		public static string LgMgr_ParamDecrypt(string EncryptStr) {
			string result = "";
			string body = "";
			if ("" == EncryptStr.Trim()) {
				return result;
			}
			try {
				// These two header digits give the count's digit count and its position.
				int digitCount = System.Convert.ToInt16(EncryptStr.Substring(0, 1));
				int position = System.Convert.ToInt16(EncryptStr.Substring(1, 1));
				int offset, length;
				System.Text.StringBuilder codes = new System.Text.StringBuilder();
				// The count is cut at position from the text after the header, while codes keeps
				// that whole text.
				body = codes.Append(EncryptStr.Substring(2)).ToString().Substring(position, digitCount);
				length = System.Convert.ToInt16(body);
				body = codes.ToString();
				codes.Remove(0, body.Length);
				codes.Append(body.Substring(0, position));
				codes.Append(body.Substring(position + digitCount));
				body = codes.ToString();
				System.Text.StringBuilder codeInfos = new System.Text.StringBuilder();
				// The pairs are the last length*2 digits, and codes still ends with them.
				codeInfos.Append(body.Substring(body.Length - length * 2));
				System.Text.StringBuilder decoded = new System.Text.StringBuilder();
				// Each pass reads one pair and takes that many digits from the front of codes.
				for (int index = 0; index < length; index++) {
					digitCount = System.Convert.ToInt16(codeInfos.ToString().Substring(0, 1));
					offset = System.Convert.ToInt16(codeInfos.ToString().Substring(1, 1));
					codeInfos.Remove(0, 2);
					// Subtracting the offset restores the character, for example 67 - 2 gives 'A'.
					decoded.Append((char)(System.Convert.ToInt32(codes.ToString().Substring(0, digitCount)) - offset));
					codes.Remove(0, digitCount);
				}
				result = decoded.ToString();
			} catch (System.Exception) {
				result = "";
			}
			return result;
		}
	}
}
