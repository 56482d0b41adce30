/*
 * Checks that DCFNProxy round trips data and that failures return negative codes; the 16-byte seed
 * also serves as plaintext.
 */
using TalviTec.DCFN;
using Xunit;

public class DCFNProxyTests
{
	static byte[] seed = "0123456789abcdef"u8.ToArray();

	[Fact]
	public void DecryptGivesBackWhatEncryptTook()
	{
		Assert.True(DCFNProxy.Encrypt(seed, seed, out byte[] crypto) >= 0);
		Assert.Equal(16, DCFNProxy.Decrypt(crypto, seed, out byte[] plain));
		Assert.Equal(seed, plain);
	}

	[Fact]
	public void ErrorsComeBackAsNegativeCodes()
	{
		// A 5-byte input must give a negative code and leave the output null.
		Assert.True(DCFNProxy.Decrypt(new byte[5], seed, out byte[] plain) < 0);
		Assert.Null(plain);
		DCFNProxy.Encrypt(seed, seed, out byte[] crypto);
		Assert.True(DCFNProxy.Decrypt(crypto, new byte[16], out plain) < 0);
		// A 15-byte seed, one byte short, must also fail.
		Assert.True(DCFNProxy.Encrypt(seed, seed[1..], out crypto) < 0);
	}
}
