/*
 * Prints each command-line argument with its encrypted digit string and that string decrypted
 * back.
 */
using System;
namespace DraveLin.LgMgrCenterDOTDLL {
	public class Program {
		public static void Main(string[] args) {
			foreach (string arg in args) {
				string digits = ClsParamsEncDec.LgMgr_ParamEncrypt(arg);
				Console.WriteLine(arg + " " + digits + " " + ClsParamsEncDec.LgMgr_ParamDecrypt(digits));
			}
		}
	}
}
