/*
 * Checks VirtualCOM's frame handling: TelegrammBauen must give the same bytes as the debug
 * telegrams, and TelegrammAuswerten must return the data of a well-formed answer, reject malformed
 * ones with Fehlercode 0 and report the code an error answer carries.
 */
using System.Linq;
using TELLEDOR;
using Xunit;

/// <summary>
/// Die Telegramme von VirtualCOM: Aufbau wie die Debug-Telegramme in MainWindow.Ereignisse.cs, und
/// die Prüfung der Antworten.
/// </summary>
public class TelegrammTests
{
    private static int Adresse(string name) => new Parameter(2).ParameterListService.Single(p => p.Name == name).Adresse;

    [Fact]
    public void Telegramme_gleichen_den_Debug_Telegrammen()
    {
        // Strg+Umsch+N (P002 lesen), Strg+Umsch+M (P002 = 11 schreiben), Strg+Umsch+V/B (An-/Abmelden), ID 2
        Assert.Equal(new byte[] { 0x05, 1, 0x20, 2, 0x28 }, VirtualCOM.TelegrammBauen(VirtualCOM.PARAMETER_LESEN, (byte)Adresse("P002"), 2));
        // A frame is length, command, data, checksum, and the checksum is the low byte of the sum
        // of the other bytes: 6 + 2 + 0x20 + 2 + 11 = 0x35, and 9 + 4 + 6 × 0xFF = 0x607 gives
        // 0x07.
        Assert.Equal(new byte[] { 0x06, 2, 0x20, 2, 11, 0x35 }, VirtualCOM.TelegrammBauen(VirtualCOM.PARAMETER_SCHREIBEN, (byte)Adresse("P002"), 2, 11));
        Assert.Equal(new byte[] { 0x09, 4, 0x48, 0x45, 0x4C, 0x49, 0x4F, 0x53, 0xD1 }, VirtualCOM.TelegrammBauen(VirtualCOM.ANMELDEN, VirtualCOM.SCHLUESSEL_CUSTOMER));
        Assert.Equal(new byte[] { 0x09, 4, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07 }, VirtualCOM.TelegrammBauen(VirtualCOM.ANMELDEN, VirtualCOM.SCHLUESSEL_ABMELDEN));
    }

    [Fact]
    public void Gueltige_Antwort_liefert_ihre_Daten()
    {
        byte[] antwort = VirtualCOM.TelegrammBauen(VirtualCOM.PARAMETER_LESEN, 0x20, 10, 10, 1, 20);
        // What comes back is the bytes between the command and the checksum.
        Assert.Equal(new byte[] { 0x20, 10, 10, 1, 20 }, VirtualCOM.TelegrammAuswerten(VirtualCOM.PARAMETER_LESEN, antwort));
    }

    /// <summary>
    /// The last case has a correct checksum (4 + 2 + 0x20 = 0x26), so only its command differs from
    /// the expected one.
    /// </summary>
    [Theory]
    [InlineData(new byte[] { 0x05, 1, 0x20, 2, 0x29 })]          // Prüfsumme falsch
    [InlineData(new byte[] { 0x06, 1, 0x20, 2, 0x29 })]          // Länge falsch
    [InlineData(new byte[] { 0x05, 1, 0x20, 2 })]                // abgeschnitten
    [InlineData(new byte[] { 0x04, 2, 0x20, 0x26 })]             // Antwort auf ein anderes Kommando
    public void Ungueltige_Antwort_wird_abgelehnt(byte[] antwort)
    {
        var fehler = Assert.Throws<VirtualCOM.AntwortFehler>(() => VirtualCOM.TelegrammAuswerten(VirtualCOM.PARAMETER_LESEN, antwort));
        Assert.Equal(0, fehler.Fehlercode);
    }

    [Theory]
    [InlineData(VirtualCOM.FEHLER_PARAMETER_ID)]
    [InlineData(VirtualCOM.FEHLER_PIN_GESPERRT)]
    public void Fehlerantwort_meldet_ihren_Fehlercode(byte code)
    {
        // An error answer is the command with bit 0x80 set, followed by the error code.
        byte[] antwort = VirtualCOM.TelegrammBauen(VirtualCOM.PARAMETER_LESEN | 0x80, code);
        var fehler = Assert.Throws<VirtualCOM.AntwortFehler>(() => VirtualCOM.TelegrammAuswerten(VirtualCOM.PARAMETER_LESEN, antwort));
        Assert.Equal(code, fehler.Fehlercode);
    }
}
