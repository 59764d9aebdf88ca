/*
 * Each test starts the game through Play and checks the opening, the menu and its option pages,
 * and what is saved to and restored from PlayerPrefs. Play.New deletes every saved key and counts
 * as a first launch; Play.Launch keeps them, so a test can quit one game and launch another to see
 * what carried over. Option lines are counted from 1: 1 Calibration, 2 Language, 3 Reset, 4
 * Appearance, 5 About. Tests that must skip the first-launch help popup seed FPlay as 4 before
 * Launch.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The start: the opening, the menu and options, and the saved state, through the host's scene and commands.
public class StartTests
{
    [Fact]
    public void Opening_plays_Hi_then_VGA_then_Senja_and_clears()
    {
        var p = Play.New();
        var seen = new List<string>();
        for (int f = 0; f < 840; f++)
        {
            // Records the panel every frame for 840 frames so the first frame of each screen can
            // be found.
            p.Do("wait 1");
            seen.Add(p.Text);
        }
        int hi = seen.FindIndex(s => s.Contains("HiHiHiHi")), vga = seen.FindIndex(s => s.Contains("VVirtual"));
        int gimbot = seen.FindIndex(s => s.Contains("Gimbot")), senja = seen.FindIndex(s => s.Contains("Seldalix"));
        // The first appearances must come in order; the indices go into the failure message.
        Assert.True(hi >= 0 && hi < vga && vga < gimbot && gimbot < senja, string.Join(",", hi, vga, gimbot, senja));
        Assert.All(p.S.Panel, t => Assert.Equal("", t.text));
    }

    [Fact]
    public void Space_opens_the_menu_Q_moves_the_pointer_and_wraps_E_selects_space_closes()
    {
        var p = Play.New();
        p.Menu();
        Assert.Equal("Menu", p.Title);
        // Each menu label is the text before its dotted filler.
        Assert.Equal(new[] { "Play", "Time", "Score", "HighScore", "Option", "Exit" }, Enumerable.Range(1, 6).Select(i => p.Line(i).Split('.')[0]));
        Assert.EndsWith("| <", p.Line(1));
        p.Do("hold q 1");
        Assert.EndsWith("| <", p.Line(2));
        Assert.EndsWith("| ", p.Line(1));
        for (int i = 0; i < 5; i++) p.Do("hold q 1");
        Assert.EndsWith("| <", p.Line(1));
        p.Choose(5);
        Assert.Equal("Option", p.Title);
        // Holding space for 20 frames closes the menu from a submenu too, blanking the title and
        // removing the pointer.
        p.Do("hold space 20");
        Assert.Equal("", p.Title);
        Assert.DoesNotContain("<", p.Text);
    }

    [Fact]
    public void Language_turns_the_texts_Indonesian_and_back_and_is_kept_or_taken_from_the_machine()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(5);
        p.Choose(2);
        Assert.Equal("Language", p.Title);
        p.Choose(2);
        Assert.Equal("Pengaturan", p.Title);
        Assert.StartsWith("Kalibrasi", p.Line(1));
        p.Choose(2);
        p.Choose(1);
        Assert.Equal("Option", p.Title);
        p.Choose(2);
        p.Choose(2);
        // Switching to Indonesian again and quitting saves it.
        p.Do("quit");

        var again = Play.Launch();
        again.Menu();
        // The saved language wins over the en-US machine culture: the menu title is "Pilihan".
        Assert.Equal("Pilihan", again.Title);

        // With nothing saved, the id-ID culture gives Indonesian.
        var indonesian = Play.New("id-ID");
        indonesian.Menu();
        Assert.Equal("Pilihan", indonesian.Title);
    }

    [Fact]
    public void About_shows_the_maker_and_its_popup_may_close_once_left()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(5);
        p.Choose(5);
        Assert.Equal(new[] { "Senja | ", "By | ", "Seldalix | " }, new[] { p.Line(1).Replace("<", ""), p.Line(2), p.Line(3) });
        var popup = (Destro)p.Find("About(Clone)").GetComponentInChildren(typeof(Destro));
        // The About popup's Destro keeps CanD false while the page is open and sets it once the
        // player goes back.
        Assert.False(popup.CanD);
        p.Choose(1);
        Assert.Equal("Option", p.Title);
        Assert.True(popup.CanD);
    }

    [Fact]
    public void Calibration_counts_three_seconds_of_frames_shows_them_and_saves_the_speed()
    {
        var p = Play.New();
        // Speed is preset to 2 so the test can see calibration replace it.
        p.S.Setting.Speed = 2;
        p.Menu();
        p.Choose(5);
        p.Choose(1);
        Assert.Equal("Callibration", p.Title);
        Assert.Equal("Callibrating..... | ", p.Line(5));
        p.Do("wait 170");
        Assert.Equal("Callibrating..... | ", p.Line(5));
        p.Do("wait 20");
        // 180 frames counted in 3 seconds is 60 per second; the result shows after 190 frames, not
        // after 170.
        Assert.Equal("FPS = 180/3s | ", p.Line(5));
        p.Do("wait 200");
        Assert.Equal("Option", p.Title);
        // Calibration returns to the option page within 200 frames and saves Speed 1 and "_Get" 1.
        Assert.Equal(1, p.S.Setting.Speed);
        Assert.Equal(1, PlayerPrefs.GetFloat("_Get"));
    }

    [Fact]
    public void Appearance_cycles_backgrounds_sides_quality_and_help_and_paints_the_walls()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("FPlay", 4);
        var p = Play.Launch();
        Renderer wall = p.Find("Dinding Kiri").GetComponent<Renderer>();
        p.Menu();
        p.Choose(5);
        p.Choose(4);
        p.Do("wait 1");
        Assert.Equal("Appearance", p.Title);
        Assert.Equal(new[] { "Telaga", "Depan(Front)", "Normal", "Help", "Cancel" }, Enumerable.Range(1, 5).Select(i => p.Line(i).Split(" |")[0]));
        BGSelector selector = p.Find("GAmeS(Clone)").GetComponent<BGSelector>();
        // Background Telaga paints the wall with KAA[0] and its emission map.
        Assert.Equal(selector.KAA[0], wall.material.color);
        Assert.Equal("Telaga", wall.material.GetTexture("_EmissionMap").name);

        p.Choose(2);
        Assert.StartsWith("Back", p.Line(2));
        Assert.Equal("Telaga (light)", wall.material.GetTexture("_EmissionMap").name);
        p.Choose(3);
        Assert.StartsWith("High", p.Line(3));
        // Quality cycles Normal, High, Lowest; Lowest sets quality level 0, down from the 2 Play
        // sets.
        p.Choose(3);
        Assert.StartsWith("Lowest", p.Line(3));
        Assert.Equal(0, QualitySettings.GetQualityLevel());

        p.Choose(1);
        Assert.Equal("THR | <", p.Line(1));
        Assert.StartsWith("(Locked)..?", p.Line(2));
        Assert.Null(p.Find("HelpP(Clone)"));
        // Choosing a locked help entry still opens a HelpP popup, and the wall colour is left
        // alone.
        p.Choose(2);
        Assert.StartsWith("(Locked)..?", p.Line(2));
        Assert.NotNull(p.Find("HelpP(Clone)"));
        Assert.Equal(selector.KAA[0], wall.material.color);

        // Cancel closes the Appearance page and destroys the GAmeS clone.
        p.Choose(5);
        Assert.Equal("Option", p.Title);
        Assert.Null(p.Find("GAmeS(Clone)"));
        p.Choose(4);
        p.Choose(4);
        // Opening Help again adds a second HelpP clone; the first is still there.
        Assert.Equal(2, Engine.Objects.Count(o => o.name == "HelpP(Clone)"));
    }

    [Fact]
    public void At_start_the_saved_background_is_applied_and_its_starter_removes_itself()
    {
        PlayerPrefs.DeleteAll();
        // Saved background 2 with Inv 1 gives the cover the Sawah texture and colour LAA[2] at
        // start.
        PlayerPrefs.SetInt("KE", 2);
        PlayerPrefs.SetInt("Inv", 1);
        var p = Play.Launch();
        p.Do("wait 3");
        Renderer cover = p.Find("Tutup Belakang (1)").GetComponent<Renderer>();
        Assert.Equal("Sawah", cover.material.GetTexture("_MainTex").name);
        Assert.Equal(p.S.GAmeS.GetComponent<BGSelector>().LAA[2], cover.material.color);
        // After applying, the starter leaves no GAmeS clone and removes its BGStart component.
        Assert.Null(p.Find("GAmeS(Clone)"));
        Assert.Null(p.Find("Background").GetComponent<BGStart>());
    }

    [Fact]
    public void Reset_shows_Deleted_empties_the_saved_state_and_reloads_the_scene()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetFloat("TR1", -5);
        PlayerPrefs.SetString("-5", "Budi");
        PlayerPrefs.SetInt("FPlay", 4);
        var p = Play.Launch();
        Scene before = p.S;
        // 800 frames let the opening finish before the menu is opened.
        p.Do("wait 800");
        p.Menu();
        p.Choose(5);
        p.Choose(3);
        Assert.Equal("ResetGame?", p.Title);
        p.Choose(2);
        Assert.Contains("Deleted", p.Output.ToString());
        // The reset loads a new Scene, so p.S is another object.
        Assert.NotSame(before, p.S);
        // Every table slot goes back to -10000, name keys to empty, and FPlay to 0, and the
        // opening plays again.
        Assert.Equal(-10000, PlayerPrefs.GetFloat("TR1"));
        Assert.Equal(-10000, PlayerPrefs.GetFloat("5R6"));
        Assert.Equal("", PlayerPrefs.GetString("-5"));
        Assert.Equal(0, PlayerPrefs.GetInt("FPlay"));
        p.Until(() => p.Text.Contains("HiHiHiHi"), 300);
    }

    [Fact]
    public void Exit_from_the_menu_or_escape_says_SeeYou_and_quits_after_the_quit_broadcast()
    {
        var p = Play.New();
        p.Menu();
        p.Choose(6);
        Assert.Equal("SeeYou | ", p.Line(4).TrimStart());
        Assert.True(Engine.Quitted);
        Assert.Equal("en", PlayerPrefs.GetString("Lang"));

        var q = Play.New();
        // Escape does the same without opening the menu.
        q.Do("hold escape 1");
        Assert.Equal("SeeYou | ", q.Line(4).TrimStart());
        Assert.True(Engine.Quitted);
    }

    [Fact]
    public void First_launches_show_the_help_popup_in_the_language_until_a_key_is_pressed()
    {
        var p = Play.New();
        p.Do("wait 1");
        GameObject help = p.Find("HelpP(Clone)");
        Animator popup = help.transform.GetChild(0).GetComponent<Animator>();
        // On a first launch in English the popup uses the Help5 sprite.
        Assert.Equal("Help5", help.transform.GetChild(0).GetComponent<Image>().sprite.name);
        Assert.True(popup.GetBool("HelpP"));
        p.Do("hold q 1");
        // Any key press closes it and saves FPlay as 1.
        Assert.False(popup.GetBool("HelpP"));
        Assert.Equal(1, PlayerPrefs.GetInt("FPlay"));

        PlayerPrefs.SetInt("FPlay", 3);
        var indonesian = Play.Launch("id-ID");
        indonesian.Do("wait 1");
        // With FPlay 3 the popup still shows, with the Indonesian sprite Help0.
        Assert.Equal("Help0", indonesian.Find("HelpP(Clone)").transform.GetChild(0).GetComponent<Image>().sprite.name);

        var later = Play.Launch();
        later.Do("wait 1");
        // The launch after that shows no popup.
        Assert.Null(later.Find("HelpP(Clone)"));
    }

    [Fact]
    public void Quit_and_pause_save_the_rings_pegs_and_language_and_the_next_start_restores_them()
    {
        var p = Play.New();
        // Q lifts the left rings for 40 frames, then rings 2 and 1 go on the left peg and ring 3
        // on the right.
        p.Do("wait 60", "hold q 40", "ring L 2", "ring L 1", "ring R 3");
        Transform ring = p.S.Rings[0].transform;
        Vector3 paused = ring.localPosition;
        p.Do("pause");
        // Pause saves ring 1's position under "Ring 1x" and "Ring 1py".
        Assert.Equal(paused.x, PlayerPrefs.GetFloat("Ring 1x"));
        Assert.Equal(paused.y, PlayerPrefs.GetFloat("Ring 1py"));
        p.Do("wait 30", "quit");
        Vector3 saved = ring.localPosition;
        // Quit saves each peg's colours in dropping order: ring 2's colour, Rainbow[1], is first
        // on the left.
        Assert.Equal(Scene.Rainbow[1].ToString(), PlayerPrefs.GetString("Lwar0"));
        Assert.Equal(2, PlayerPrefs.GetInt("LThisP"));
        Assert.Equal("en", PlayerPrefs.GetString("Lang"));

        var again = Play.Launch("id-ID");
        Vector3 now = again.S.Rings[0].transform.localPosition;
        // The relaunch restores ring 1 to within 0.01 of its saved position.
        Assert.True(System.Math.Abs(now.x - saved.x) < 0.01 && System.Math.Abs(now.y - saved.y) < 0.01, now.x + "," + now.y);
        Assert.NotEqual(-15, saved.y);
        // Every peg's AP reads 14 at start, and their Der colliders are enabled after one frame.
        Assert.All(again.S.Pegs, peg => Assert.Equal(14, peg.AP));
        again.Do("wait 1");
        Assert.All(again.S.Pegs, peg => Assert.True(peg.Der.enabled));
        // The saved English wins over the id-ID culture.
        Assert.Equal("en", TextController.Lang);
        Assert.Equal(new[] { "2", "1" }, new[] { again.S.GamePlay.TTar1.text, again.S.GamePlay.TTar2.text });
        // Restored colour lists keep order, with an empty text after the last ring.
        Assert.Equal(new[] { Scene.Rainbow[1].ToString(), Scene.Rainbow[0].ToString(), "" }, again.S.Pegs[0].war.Take(3));
        Assert.Equal(Scene.Rainbow[2].ToString(), again.S.Pegs[1].war[0]);
        again.Do("quit");
        // Quitting again saves the same counts and colours.
        Assert.Equal(2, PlayerPrefs.GetInt("LThisP"));
        Assert.Equal(Scene.Rainbow[0].ToString(), PlayerPrefs.GetString("Lwar1"));
    }

    [Fact]
    public void A_typed_password_is_refused_and_the_lock_stays()
    {
        var p = Play.New();
        p.Do("password letmein", "password ");
        // Neither the typed password nor an empty one opens the lock: the Lock object still exists
        // and Unl stays 0 in memory and in PlayerPrefs.
        Assert.True(p.S.Lock);
        Assert.Equal(0, PSWD.Unl);
        Assert.Equal(0, PlayerPrefs.GetInt("Unl"));
    }
}
