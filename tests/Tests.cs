/*
 * Runs the example with fixed device strings, captures the console and matches its whole output
 * against one pattern.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void SceneSpawnsFiveBirdsThenPanelMailsRatesAndHides()
    {
        SystemInfo.operatingSystem = "Android OS 10 / API-29";
        SystemInfo.deviceModel = "samsung SM-G973F";
        var output = new StringWriter();
        // Captures both Program's WriteLine calls and the stub OpenURL's printed URLs.
        Console.SetOut(output);
        Program.Main();
        // Expects five bird lines, then the mail link with the brand and model split apart, then
        // the store link, then the hidden panel.
        Assert.Matches(@"^(bird at y=[13] going right\n|bird at y=2 going left\n){5}mailto:feedback@games\.example\?subject=Bird%20Hunting&body=.*Brand%3A%20samsung%0A%0AModel%3A%20SM-G973F%0A%0AAndroid%20Version%3A%20Android%20OS%2010%20%0A.*\nmarket://details\?id=\S+\npanel shown: False, RateUsRingsSet: 1\n$", output.ToString());
    }
}
