/*
 * Drives the game through Play and checks the advert images, close buttons and links against the
 * files the ad server serves from the Adverts folder. Image builds the exact line `show` prints
 * for an advert, so each image check also compares the shown byte count with the file on disk.
 * Tests that change a served file restore it in a finally block, because the served folder is
 * shared by every test.
 */
using System.IO;
using Xunit;

public class AdTests
{
    static readonly string Adverts = Path.Combine(Play.Served, "Adverts");

    /// <summary>
    /// For "LandscapeAd" with a 1234-byte png this gives "LandscapeAd: image of 1234 bytes", so the
    /// shown size must equal the size on disk.
    /// </summary>
    static string Image(string name) => $"{name}: image of {new FileInfo(Path.Combine(Adverts, name + ".png")).Length} bytes";

    [Fact]
    public void LandscapeAdShowsItsImageOpensItsLinkAndStaysClosed()
    {
        Play.Start();
        // The wait gives the landscape advert time to download before the screen is read.
        Play.Do("wait 0.4");
        var screen = Play.Screen();
        Assert.Contains(Image("LandscapeAd"), screen);
        Assert.Contains("CloseAdLandscape: image", screen);
        Play.Do("tap GooglePlayLink");
        // The opened link must equal the whole text of URL.txt, with no trimming.
        Assert.Contains("open " + File.ReadAllText(Path.Combine(Adverts, "URL.txt")), Play.Lines);
        Play.Do("tap CloseAdLandscape", "wait 0.1");
        Assert.DoesNotContain(Play.Screen(), l => l.Contains("image"));
        // Leaving for Select and coming back must not bring the closed advert back; only
        // Play.Start clears LinkGlobal.AdClosed.
        Play.Do("tap Select", "wait 0.4", "key escape", "wait 0.4");
        Assert.DoesNotContain(Play.Screen(), l => l.Contains("image"));
    }

    [Fact]
    public void PortraitAdShowsInSelectAndCloses()
    {
        Play.Start();
        Play.Do("tap Select", "wait 0.4");
        var screen = Play.Screen();
        Assert.Contains(Image("PortraitAd"), screen);
        Assert.Contains("CloseAdPortrait: image", screen);
        Assert.DoesNotContain(screen, l => l.StartsWith("LandscapeAd"));
        Play.Do("tap CloseAdPortrait", "wait 0.1");
        Assert.DoesNotContain(Play.Screen(), l => l.Contains("image"));
    }

    [Fact]
    public void AnAdLinkThatIsNotALinkOpensNothing()
    {
        var url = Path.Combine(Adverts, "URL.txt");
        var link = File.ReadAllText(url);
        // The finally block puts the real link back so later tests download it again.
        File.WriteAllText(url, "not a link");
        try
        {
            Play.Start();
            Play.Do("wait 0.4", "tap GooglePlayLink");
            Assert.Contains(Image("LandscapeAd"), Play.Screen());
            // The image still shows, so only the opening of the link is withheld.
            Assert.DoesNotContain(Play.Lines, l => l.StartsWith("open"));
        }
        finally
        {
            File.WriteAllText(url, link);
        }
    }

    [Theory]
    [InlineData("LandscapeAd.png")]
    [InlineData("URL.txt")]
    public void AnAdWhoseDownloadFailsStaysHidden(string missing)
    {
        var file = Path.Combine(Adverts, missing);
        // Renaming makes the served file fail to download; losing either the image or the link
        // alone must hide both the advert and its close button.
        File.Move(file, file + ".gone");
        try
        {
            Play.Start();
            Play.Do("wait 0.4");
            Assert.DoesNotContain(Play.Screen(), l => l.StartsWith("LandscapeAd") || l.StartsWith("CloseAdLandscape"));
        }
        finally
        {
            File.Move(file + ".gone", file);
        }
    }

    [Fact]
    public void TheOtherGamesAdOpensItsStorePageAndCloses()
    {
        Play.Start();
        Play.Do("tap OpenGooglePlay", "tap KillAdButton", "wait 0.02");
        Assert.Contains(Play.Lines, l => l.StartsWith("open market://details?id="));
        Assert.DoesNotContain(Play.Screen(), l => l.StartsWith("FatBoyAd") || l.StartsWith("KillAdButton") || l.StartsWith("OpenGooglePlay"));
    }
}
