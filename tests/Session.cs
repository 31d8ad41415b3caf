/*
 * A game started as the player starts it, on saved data the test prepares, with what it prints
 * captured. The game's state is static, so the tests run one at a time.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Session
{
    public readonly Host host;
    readonly StringWriter output = new StringWriter();

    /// <summary>Starts with nothing saved but the given "key=value" pairs: an int, a float ending in f, or text.</summary>
    public Session(params string[] saved)
    {
        Console.SetOut(output);
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        Caracter_bar_script.Dialog_message = null;
        foreach (string pair in saved)
        {
            string[] kv = pair.Split('=', 2);
            if (int.TryParse(kv[1], out int i)) PlayerPrefs.SetInt(kv[0], i);
            else if (kv[1].EndsWith('f')) PlayerPrefs.SetFloat(kv[0], float.Parse(kv[1].TrimEnd('f'), System.Globalization.CultureInfo.InvariantCulture));
            else PlayerPrefs.SetString(kv[0], kv[1]);
        }
        host = new Host();
    }

    /// <summary>An English player of the given age in days, with health, hunger and cash, on the Status_scene.</summary>
    public static Session Player(int age, float money, params string[] saved)
    {
        string[] player = { "Language=2", "First=1", "Carakter_name=Ali", "Caracter_age=" + age, "Health_bar=200f", "Hunger_bar=200f", "Game_money=" + money.ToString(System.Globalization.CultureInfo.InvariantCulture) + "f" };
        string[] all = new string[player.Length + saved.Length];
        player.CopyTo(all, 0);
        saved.CopyTo(all, player.Length);
        return new Session(all);
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Run(params string[] commands)
    {
        int start = output.GetStringBuilder().Length;
        foreach (string c in commands) host.Run(c);
        return output.ToString().Substring(start);
    }

    public string Printed => output.ToString();
}
