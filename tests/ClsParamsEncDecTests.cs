/*
 * Checks the parameter encoder's behaviour: encryption yields only digits, whitespace-only input
 * encrypts to empty, a round trip returns the trimmed input including non-ASCII text, and empty or
 * non-digit input decrypts to empty.
 */
using Xunit;
namespace DraveLin.LgMgrCenterDOTDLL {
	public class ClsParamsEncDecTests {
		[Fact]
		public void EncryptGivesDigits() {
			string digits = ClsParamsEncDec.LgMgr_ParamEncrypt("user=admin&pwd=123");
			Assert.Matches("^[0-9]+$", digits);
			Assert.Equal("", ClsParamsEncDec.LgMgr_ParamEncrypt("  "));
		}
		[Fact]
		public void DecryptGivesTrimmedOriginal() {
			Assert.Equal("user=驗證&pwd=123", ClsParamsEncDec.LgMgr_ParamDecrypt(ClsParamsEncDec.LgMgr_ParamEncrypt(" user=驗證&pwd=123 ")));
			// A fixed digit string tests decryption apart from encryption.
			Assert.Equal("hello", ClsParamsEncDec.LgMgr_ParamDecrypt("1611210351151161133832373832"));
		}
		[Fact]
		public void DecryptOfMalformedGivesEmpty() {
			Assert.Equal("", ClsParamsEncDec.LgMgr_ParamDecrypt(""));
			Assert.Equal("", ClsParamsEncDec.LgMgr_ParamDecrypt("abc"));
		}
	}
}
