/*
 * Round-trips a request string through NewCrypto's Rijndael encryption with a passphrase, and
 * checks IsBase64String on valid and invalid text.
 */
using System;
using MSS54X_Binary_Modificaton_Tool;
using Xunit;

public class NewCryptoTests
{
    const string Request = "0f7d2c1e-machine/user@example.org/Single Binary Version/211322002801/SMG II/A User";

    [Fact]
    public void ARequestComesBackWithItsPassphrase()
    {
        string cipher = NewCrypto.EncryptRijndael(Request, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

        Assert.True(NewCrypto.IsBase64String(cipher));
        // Two encryptions of the same text differ, so ciphertexts cannot be compared to tell
        // whether two requests match.
        Assert.NotEqual(cipher, NewCrypto.EncryptRijndael(Request, "ENCRYPTION_PASSPHRASE_PLACEHOLDER"));
        Assert.Equal(Request, NewCrypto.DecryptRijndael(cipher, "ENCRYPTION_PASSPHRASE_PLACEHOLDER"));
    }

    [Fact]
    public void AnotherPassphraseDoesNotGiveTheTextBack()
    {
        string cipher = NewCrypto.EncryptRijndael(Request, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

        string back;
        // A wrong passphrase may throw on bad padding or yield other text; a throw sets back to
        // null, and either outcome must differ from the request.
        try { back = NewCrypto.DecryptRijndael(cipher, "ACTIVATION_PASSPHRASE"); }
        catch (System.Security.Cryptography.CryptographicException) { back = null; }

        Assert.NotEqual(Request, back);
    }

    [Theory]
    [InlineData("QUJD", true)]
    [InlineData("QUI=", true)]
    [InlineData("QU-_", false)]
    [InlineData("QUJ", false)]
    [InlineData("not base64!", false)]
    public void Base64IsRecognised(string text, bool isBase64)
    {
        Assert.Equal(isBase64, NewCrypto.IsBase64String(text));
    }
}
