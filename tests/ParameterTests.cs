/*
 * Checks, for parameter IDs 2, 3 and 5, that the customer and service lists built by Parameter
 * have unique names and addresses that fit the file layouts and carry the ID-specific names, and
 * that the service backup stays a separate copy.
 */
using System.Linq;
using TELLEDOR;
using Xunit;

/// <summary>
/// Die Parameterlisten je Parameter-ID: sie müssen in .aic (48 Bytes), .ais (119 Bytes) und die
/// 112 Bytes großen Felder von config.cfg passen und die Namen tragen, die MainWindow erwartet.
/// </summary>
public class ParameterTests
{
    [Theory]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(5)]
    public void Listen_passen_in_Dateien_und_Layout(int id)
    {
        Parameter parameter = new Parameter(id);
        var kunde = parameter.ParameterList;
        var service = parameter.ParameterListService;

        foreach (var liste in new[] { kunde, service })
        {
            Assert.Equal(liste.Count, liste.Select(p => p.Name).Distinct().Count());
            Assert.Equal(liste.Count, liste.Select(p => p.Adresse).Distinct().Count());
            Assert.All(liste, p => Assert.InRange(p.Adresse, 0, 111));
        }
        // Values sit 16 bytes after their address, so a customer address may be at most 31 (31 +
        // 16 = 47, the last of 48 bytes) and a service address at most 102.
        Assert.All(kunde, p => Assert.InRange(p.Adresse + 16, 0, 47));
        Assert.All(service, p => Assert.InRange(p.Adresse + 16, 0, 118));
        // The superset comes first, so every customer name must also appear in the service list.
        Assert.Subset(service.Select(p => p.Name).ToHashSet(), kunde.Select(p => p.Name).ToHashSet());

        string[] namen = service.Select(p => p.Name).ToArray();
        Assert.Contains("P050", namen);
        Assert.Contains("V115", namen);
        Assert.Equal(id != 3, namen.Contains("PAR_EXT_STUFE"));
        Assert.Equal(id == 2, namen.Contains("P200_2_1") && namen.Contains("P200_x_3"));
        Assert.Equal(id != 2, namen.Contains("P200_1") && namen.Contains("P200_3"));
    }

    [Fact]
    public void Sicherung_der_Serviceliste_bleibt_beim_Bearbeiten_stehen()
    {
        Parameter parameter = new Parameter(5);
        parameter.ParameterListService[0].Wert = 1;
        parameter.BackupParameterListService();
        // The backup must still show 1 after this, so it cannot share entries with the live list.
        parameter.ParameterListService[0].Wert = 2;

        Assert.Equal(1, parameter.ParameterListServiceBackup[0].Wert);
        Assert.Equal(parameter.ParameterListService.Select(p => p.Name), parameter.ParameterListServiceBackup.Select(p => p.Name));
    }
}
