/*
 * Each test plays the game as a player would: it starts it through Play, walks the menu with
 * Choose, drops rings with Rings or waits with Until, then reads the scene's texts, the game's
 * statics and the saved PlayerPrefs keys. PlayerPrefs outlive each Play, so a test that needs
 * saved data deletes everything, seeds the keys and calls Launch rather than New. Menu lines are
 * counted from 1: 1 Play, 2 Time, 3 Score, 4 HighScore, 5 Option, 6 Exit. High-score keys are a
 * table prefix ("T", "1", "3" or "5") plus "R" and a slot from 1 to 6, and -10000 marks an empty
 * slot.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Playing: the jets, the modes, the high scores and the rainbow bonus, through the host's scene and commands.
public class PlayingTests
{
    /// <summary>
    /// Puts all 14 rings down, 1 to 7 on the left peg and 8 to 14 on the right, enough to finish a
    /// timed run or a full round.
    /// </summary>
    static void AllRings(Play p)
    {
        p.Rings("L", 1, 2, 3, 4, 5, 6, 7);
        p.Rings("R", 8, 9, 10, 11, 12, 13, 14);
    }

    /// <summary>
    /// Seeds one high-score table, with slot 1 holding best and the name stored under that value's
    /// text as the key: Table("1", 20, "Ani") writes 1R1 = 20 and "20" = "Ani". Slots 2 to 6 get
    /// the empty marker -10000, which the table shows as dots.
    /// </summary>
    static void Table(string prefix, float best, string name)
    {
        PlayerPrefs.SetFloat(prefix + "R1", best);
        PlayerPrefs.SetString(best.ToString(), name);
        for (int i = 2; i <= 6; i++) PlayerPrefs.SetFloat(prefix + "R" + i, -10000);
    }

    // Runs until the high-score table is shown; tells whether the name field was opened on the way.
    static bool AskedForName(Play p, int frames)
    {
        bool asked = false;
        // The |= keeps asked true once the status has read "Name" in any frame, even if it changes
        // later; the wait also stops as soon as TC.fain is set.
        p.Until(() => (asked |= p.S.HS.Status == "Name") || p.S.TC.fain, frames);
        p.Do("wait 1");
        // True only when the name status was seen and the input field still has focus one frame
        // later.
        return asked && p.S.HS.IF.isFocused;
    }

    [Fact]
    public void Each_jet_lifts_the_rings_in_its_zone()
    {
        // Each measurement starts a fresh game so no lift carries over; after 120 frames to
        // settle, it holds the key for 30 frames, or just waits when keys is empty.
        float Height(string keys, int ring)
        {
            var p = Play.New();
            p.Do("wait 120", keys == "" ? "wait 31" : "hold " + keys + " 30");
            return p.S.Rings[ring].transform.localPosition.y;
        }
        // Resting heights of ring 1 (index 0, left side) and ring 11 (index 10, right side) are
        // the baselines.
        float rest1 = Height("", 0), rest11 = Height("", 10);
        Assert.True(Height("q", 0) > rest1 + 1);
        Assert.True(Height("e", 10) > rest11 + 1);
        // Q must leave ring 11 within 0.5 of rest, showing the Q jet reaches only its own zone.
        Assert.Equal(rest11, Height("q", 10), 0.5);
    }

    [Fact]
    public void Free_play_counts_the_rings_on_each_peg_and_emptying_turns_the_pegs_over_and_back()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(1);
        // Free play writes nothing to the panel: every panel text is empty.
        Assert.All(p.S.Panel, t => Assert.Equal("", t.text));
        p.Rings("L", 1, 2);
        p.Rings("R", 3);
        // After rings 1 and 2 on the left and 3 on the right, the peg counts read 2 and 1, and
        // Score is their sum, 3.
        Assert.Equal("2", p.S.GamePlay.TTar1.text);
        Assert.Equal("1", p.S.GamePlay.TTar2.text);
        Assert.Equal(3, p.S.GamePlay.Score);
        p.Rings("L", 4, 5, 6, 7, 8, 9, 10);
        p.Rings("R", 11, 12, 13, 14);
        p.Do("wait 180");
        Assert.Equal("", p.S.HS.Status);
        // With all 14 rings down, free play opens no high-score status and leaves the fastest
        // table at its empty marker.
        Assert.Equal(-10000, PlayerPrefs.GetFloat("TR1"));
        Assert.Equal(1, PlayerPrefs.GetFloat("_Get"));

        p.Menu();
        p.Choose(1);
        // Starting free play again turns both pegs over to 180 degrees to empty them; the counts
        // are checked one frame later.
        p.Until(() => p.S.GamePlay.target.localEulerAngles.z == 180 && p.S.GamePlay.target2.localEulerAngles.z == 180, 600);
        p.Do("wait 1");
        Assert.Equal("0", p.S.GamePlay.TTar1.text);
        Assert.Equal("0", p.S.GamePlay.TTar2.text);
        // Once Putar is false the pegs and TrTar1 are back at 0 degrees.
        p.Until(() => !p.S.GamePlay.Putar, 600);
        Assert.Equal(0, p.S.GamePlay.target.localEulerAngles.z);
        Assert.Equal(0, p.S.GamePlay.target2.localEulerAngles.z);
        Assert.Equal(0, p.S.GamePlay.TrTar1.localEulerAngles.z);
    }

    [Fact]
    public void Timed_run_clocks_the_14_rings_and_enters_the_times_with_names_in_order()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(2);
        // The title reads score/clock/mode; "00/00:00/14" is a timed run at zero before the
        // count-in.
        p.Until(() => p.Title == "00/00:00/14", 60);
        p.Until(() => p.Text.Contains("GOGO"), 60);
        p.Do("wait 150");
        // About 150 frames after GOGO the clock reads 2 or 3 seconds, as the regex allows.
        Assert.Matches("^00/00:0[23]/14$", p.Title);
        AllRings(p);
        p.Until(() => p.Text.Contains("OKOK"), 300);
        Assert.True(AskedForName(p, 900));
        p.Do("name Budi");
        // The first time goes to slot 1 as "1).name dots | mm:ss".
        Assert.Matches(@"^1\)\.Budi\.+ \| 00:0[23]$", p.Line(1));

        p.Menu();
        p.Choose(2);
        p.Until(() => p.Title == "00/00:00/14", 600);
        // Waiting 300 frames makes this run about 5 or 6 seconds, slower than Budi's, so Siti goes
        // to slot 2 and slot 3 stays dotted.
        p.Do("wait 300");
        AllRings(p);
        Assert.True(AskedForName(p, 900));
        p.Do("name Siti");
        Assert.Matches(@"^1\)\.Budi\.+ \| 00:0[23]$", p.Line(1));
        Assert.Matches(@"^2\)\.Siti\.+ \| 00:0[56]$", p.Line(2));
        Assert.Equal("3)................................... | ..............", p.Line(3));
    }

    [Fact]
    public void A_timed_run_slower_than_a_full_table_is_shown_without_asking_a_name()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("FPlay", 4);
        // Fills all six fastest slots with -1 to -6 (1 to 6 seconds, stored negative) and names P1
        // to P6 keyed "-1" to "-6".
        for (int i = 1; i <= 6; i++)
        {
            PlayerPrefs.SetFloat("TR" + i, -i);
            PlayerPrefs.SetString((-i).ToString(), "P" + i);
        }
        var p = Play.Launch();
        p.Menu();
        p.Choose(2);
        // About 600 frames makes this run slower than every saved time, so it cannot enter the
        // full table.
        p.Do("wait 600");
        AllRings(p);
        Assert.False(AskedForName(p, 900));
        p.Do("wait 2");
        Assert.Equal("1).P1.................................. | 00:01", p.Line(1));
        Assert.Equal("6).P6.................................. | 00:06", p.Line(6));
        // The slowest slot is unchanged: nothing was pushed out.
        Assert.Equal(-6, PlayerPrefs.GetFloat("TR6"));
    }

    [Fact]
    public void One_minute_run_counts_down_keeps_14_a_round_and_enters_the_score_at_the_end()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(3);
        // Score opens a TimeLimit submenu whose first line is the one-minute run.
        Assert.Equal("TimeLimit", p.Title);
        p.Choose(1);
        p.Until(() => p.Title == "00/01:00/1M", 60);
        p.Do("wait 120");
        // After 120 frames the clock has counted down from 01:00 to 57 or 58 seconds.
        Assert.Matches("^00/00:5[78]/1M$", p.Title);
        AllRings(p);
        // Fourteen rings complete a round: the pegs empty and turn back, the peg count drops to 0,
        // but Score keeps 14.
        p.Until(() => p.S.GamePlay.Mejj == 1 && !p.S.GamePlay.Putar, 900);
        Assert.Equal("0", p.S.GamePlay.TTar1.text);
        Assert.Equal(14, p.S.GamePlay.Score);
        // One more ring makes the score 15, shown before the first slash.
        p.Do("ring L 1", "wait 2");
        Assert.StartsWith("15/", p.Title);
        // The budget of 3600 frames covers the rest of the minute before the name is asked.
        Assert.True(AskedForName(p, 3600));
        p.Do("name Ani");
        // Score tables show the value between dots, as "...15.....", where time tables show mm:ss.
        Assert.Equal("1).Ani.................................. | ...15.....", p.Line(1));
        Assert.Equal(15, PlayerPrefs.GetFloat("1R1"));
    }

    [Fact]
    public void A_score_run_that_ends_at_0_enters_nothing_and_shows_the_table()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(3);
        p.Choose(1);
        // With no rings dropped the run ends at 0 after the minute, within 3900 frames, and no
        // name is asked.
        Assert.False(AskedForName(p, 3900));
        p.Do("wait 2");
        Assert.Equal("1)................................... | ..............", p.Line(1));
        // The one-minute table stays at its empty marker.
        Assert.Equal(-10000, PlayerPrefs.GetFloat("1R1"));
    }

    [Fact]
    public void A_three_minute_run_records_into_its_own_table()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(3);
        p.Choose(2);
        p.Do("wait 60", "ring L 1");
        // The three-minute run needs about 10800 frames, so the budget is 11000.
        Assert.True(AskedForName(p, 11000));
        p.Do("name Cici");
        Assert.Equal(1, PlayerPrefs.GetFloat("3R1"));
        // The name is keyed by the score's text, "1", and the one- and five-minute tables stay
        // empty.
        Assert.Equal("Cici", PlayerPrefs.GetString("1"));
        Assert.Equal(-10000, PlayerPrefs.GetFloat("1R1"));
        Assert.Equal(-10000, PlayerPrefs.GetFloat("5R1"));
    }

    [Fact]
    public void High_score_tables_show_names_with_times_or_scores_and_dots_for_empty_slots()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("FPlay", 4);
        // Fastest times are stored negative: -75 is shown as 01:15.
        Table("T", -75, "Budi");
        Table("1", 20, "Ani");
        Table("3", 30, "Cici");
        Table("5", 50, "Dedi");
        var p = Play.Launch();
        p.Menu();
        p.Choose(4);
        Assert.Equal("HighScore", p.Title);
        p.Choose(1);
        p.Do("wait 2");
        Assert.Equal("Fastest", p.Title);
        Assert.Equal("1).Budi.................................. | 01:15", p.Line(1));
        Assert.Equal("2)................................... | ..............", p.Line(2));
        p.Choose(1);
        Assert.Equal("HighScore", p.Title);
        foreach ((int line, string title, string first) in new[] { (2, "Highest-1Min", "Ani...20"), (3, "Highest-3Min", "Cici...30"), (4, "Highest-5Min", "Dedi...50") })
        {
            p.Choose(line);
            p.Do("wait 2");
            Assert.Equal(title, p.Title);
            // Splitting on "..." rebuilds the score line, so "Ani...20" expects "1).Ani.... |
            // ...20.....".
            Assert.Equal("1)." + first.Split("...")[0] + ".................................. | ..." + first.Split("...")[1] + ".....", p.Line(1));
            Assert.Equal("6)................................... | ..............", p.Line(6));
            p.Choose(1);
        }
    }

    [Fact]
    public void Seven_rings_a_peg_in_rainbow_order_give_a_point_once_until_the_pegs_are_emptied()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("FPlay", 4);
        var p = Play.Launch();
        p.Menu();
        p.Choose(1);
        // Ring 2 before ring 1 breaks the rainbow order on the left peg, so this full round earns
        // no point.
        p.Rings("L", 2, 1, 3, 4, 5, 6, 7);
        p.Rings("R", 8, 9, 10, 11, 12, 13, 14);
        p.Do("wait 2");
        Assert.Equal(0, GamePlay.PoPe);

        p.Menu();
        p.Choose(1);
        p.Until(() => !p.S.GamePlay.Putar, 900);
        // After the pegs were emptied, descending order on both pegs earns the point: PoPe 1,
        // shown in TPe and saved as "PoPe".
        p.Rings("L", 7, 6, 5, 4, 3, 2, 1);
        p.Rings("R", 14, 13, 12, 11, 10, 9, 8);
        p.Do("wait 2");
        Assert.Equal(1, GamePlay.PoPe);
        Assert.Equal("1", p.S.GamePlay.TPe.text);
        Assert.Equal(1, PlayerPrefs.GetInt("PoPe"));
        // The point opens the HelpP popup with its GetP animation and the Help6 sprite.
        Transform popup = p.Find("HelpP(Clone)").transform.GetChild(0);
        Assert.True(popup.GetComponent<Animator>().GetBool("GetP"));
        Assert.Equal("Help6", popup.GetComponent<Image>().sprite.name);
        p.Do("wait 10");
        // Ten more frames with the rings still down add nothing, so the point counts once per
        // filling.
        Assert.Equal(1, GamePlay.PoPe);

        p.Menu();
        p.Choose(1);
        p.Until(() => !p.S.GamePlay.Putar, 900);
        // Emptying the pegs clears "GetPe" and opens the next point, and ascending order also
        // counts, bringing PoPe to 2.
        Assert.Equal(0, PlayerPrefs.GetInt("GetPe"));
        AllRings(p);
        p.Do("wait 2");
        Assert.Equal(2, GamePlay.PoPe);

        p.Menu();
        p.Choose(5);
        p.Choose(4);
        p.Choose(1);
        Assert.Equal("THR | <", p.Line(1));
        Assert.StartsWith("Front", p.Line(2));
    }

    [Fact]
    public void Ring_helpers_answer_the_contacts_the_physics_engine_reports()
    {
        var p = Play.New();
        // The helpers are driven straight through Engine.Trigger and Engine.CollisionStay,
        // bypassing the frame loop.
        Tar peg = p.S.Pegs[0];
        Collider[] bodies = p.S.Rings.Select(r => r.GetComponent<Collider>()).ToArray();
        Collider[] sensors = p.S.Sensors;

        // A peg named "Peg" counts the ring in Poin but records no colour; named "Cylinder (1)" it
        // records the ring's colour as Color.ToString text.
        peg.gameObject.name = "Peg";
        Engine.Trigger(sensors[0], peg.Der, true);
        Assert.Equal(1, peg.Poin);
        Assert.Equal("", peg.war[0]);
        Engine.Trigger(sensors[0], peg.Der, false);
        peg.gameObject.name = "Cylinder (1)";
        Engine.Trigger(sensors[0], peg.Der, true);
        Assert.Equal(Scene.Rainbow[0].ToString(), peg.war[0]);

        Ring solid = p.S.Rings[1].AddComponent<Ring>();
        solid.Co = sensors[1];
        // Ring turns its Co sensor solid when its ring's body stays in contact with another.
        Engine.CollisionStay(bodies[1], bodies[2]);
        Assert.False(sensors[1].isTrigger);

        Ring2 show = p.S.Rings[2].AddComponent<Ring2>();
        show.Col = sensors[3];
        show.Ring = p.S.Lock;
        p.S.Lock.SetActive(false);
        // Ring2 reacts only to its own Col sensor: another sensor leaves Ring hidden, Col shows it
        // on entry and hides it on exit.
        Engine.Trigger(bodies[2], sensors[4], true);
        Assert.False(p.S.Lock.activeSelf);
        Engine.Trigger(bodies[2], sensors[3], true);
        Assert.True(p.S.Lock.activeSelf);
        Engine.Trigger(bodies[2], sensors[3], false);
        Assert.False(p.S.Lock.activeSelf);

        // Ring3 matches by tag instead of by collider: the untagged sensor is ignored, the
        // "Ring"-tagged one shows Co on entry and hides it on exit.
        Ring3 tagged = p.S.Rings[5].AddComponent<Ring3>();
        tagged.Tag = "Ring";
        tagged.Co = p.S.Lock;
        sensors[6].gameObject.tag = "Ring";
        Engine.Trigger(bodies[5], sensors[7], true);
        Assert.False(p.S.Lock.activeSelf);
        Engine.Trigger(bodies[5], sensors[6], true);
        Assert.True(p.S.Lock.activeSelf);
        Engine.Trigger(bodies[5], sensors[6], false);
        Assert.False(p.S.Lock.activeSelf);

        // Ring4 enables the launcher body Lunc while its ring is inside Cld and disables it on
        // exit.
        Ring4 launcher = p.S.Rings[8].AddComponent<Ring4>();
        launcher.Cld = sensors[9];
        launcher.Lunc = bodies[10];
        bodies[10].enabled = false;
        Engine.Trigger(bodies[8], sensors[9], true);
        Assert.True(bodies[10].enabled);
        Engine.Trigger(bodies[8], sensors[9], false);
        Assert.False(bodies[10].enabled);

        p.Do("wait 1");
        // After one frame the layer settings ignore 9 with 9, 8 with 9 and 10 with 8, but keep 8
        // with 8 colliding.
        Assert.True(Physics.GetIgnoreLayerCollision(9, 9) && Physics.GetIgnoreLayerCollision(8, 9) && Physics.GetIgnoreLayerCollision(10, 8));
        Assert.False(Physics.GetIgnoreLayerCollision(8, 8));
    }

    [Fact]
    public void Test_timer_saves_six_values_and_loads_them_back_sorted()
    {
        var p = Play.New();
        // TestTimer saves n1 to n6 during the frame with Save set; with sorty set it loads them
        // back in descending order, 6 down to 1.
        TestTimer timer = p.Find("Game").AddComponent<TestTimer>();
        timer.Save = true;
        timer.n1 = 4; timer.n2 = 6; timer.n3 = 1; timer.n4 = 5; timer.n5 = 2; timer.n6 = 3;
        p.Do("wait 1");
        timer.Save = false;
        timer.sorty = true;
        p.Do("wait 2");
        Assert.Equal(new[] { 6, 5, 4, 3, 2, 1 }, new[] { timer.n1, timer.n2, timer.n3, timer.n4, timer.n5, timer.n6 });
    }
}
