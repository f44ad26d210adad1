/*
 * Sends text with non-ASCII letters, CRLF and LF line breaks and an empty line through
 * Crypt.EncryptFile and Crypt.DecryptFile using temporary files. It checks that the text comes
 * back exactly, that a file with one changed byte decrypts to null, and that CreateSHA1 gives the
 * standard hash as uppercase hex.
 */
using System.IO;
using GalviLin.Core.Helpers;
using Xunit;

public class CryptTests
{
    private const string Text = "Příliš žluťoučký kůň\r\núpěl ďábelské ódy.\n\nDruhý blok";

    private static string Encrypt()
    {
        string input = Path.GetTempFileName(), output = Path.GetTempFileName();
        File.WriteAllText(input, Text);
        Crypt.EncryptFile(input, output);
        return output;
    }

    [Fact]
    public void EncryptedFileDecryptsToTheSameText()
    {
        string file = Encrypt();
        // The encrypted file must not contain the plain word "blok".
        Assert.DoesNotContain("blok", File.ReadAllText(file));
        Assert.Equal(Text, Crypt.DecryptFile(file));
    }

    [Fact]
    public void ChangedFileDecryptsToNull()
    {
        string file = Encrypt();
        byte[] content = File.ReadAllBytes(file);
        // Flipping the lowest bit of the first byte must make DecryptFile return null instead of
        // altered text.
        content[0] ^= 1;
        File.WriteAllBytes(file, content);
        Assert.Null(Crypt.DecryptFile(file));
    }

    [Fact]
    public void CreateSHA1GivesTheStandardHash()
    {
        Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", Crypt.CreateSHA1("abc"));
    }
}
