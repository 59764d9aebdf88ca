// The console host: Unity's part for the game's scripts. It builds the scene, runs frames of 1/60 s with the keys held,
// reports the contacts the physics engine would (a ring settling and staying on a peg, the rings resting on a peg when
// its trigger is enabled, the rings sliding off upside-down pegs), and shows the hologram panel as text. The tests
// drive the game through it too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Stands in for Unity around the game's scripts. onPegs is the record of which ring lies on which
/// peg, and Frames re-places those rings every frame.
/// </summary>
public class Host
{
    public Scene Scene;
    readonly TextWriter output;
    /// <summary>
    /// Each ring appears at most once, together with its peg. Report adds entries, and Frames
    /// empties the list when the pegs are upside down.
    /// </summary>
    readonly List<(int ring, Tar peg)> onPegs = new List<(int, Tar)>();

    public Host(TextWriter output)
    {
        this.output = output;
        Engine.Reset();
        // This prints the panel of the scene that is going away, so it must run before Build
        // replaces Scene.
        Engine.Loader = () =>
        {
            output.WriteLine("(the scene reloads; its last frame:)");
            output.WriteLine(Panel());
            Build();
        };
        Build();
    }

    void Build()
    {
        // Cleared along with the rebuild, because its pegs belong to the old scene.
        onPegs.Clear();
        Scene = new Scene();
    }

    public void Frames(int count, params string[] keys)
    {
        // Stops early once the game has quit.
        for (int i = 0; i < count && !Engine.Quitted; i++)
        {
            Input.Hold(keys);
            Engine.Frame(1 / 60f);
            // Upside-down pegs: the rings on them slide off, below the peg. Else a ring on a peg stays there.
            bool over = Scene.GamePlay.target.localEulerAngles.z == 180;
            // The exact 180 test works because GamePlay snaps a turned-over peg to exactly 180.
            foreach ((int ring, Tar peg) in onPegs)
            {
                // The exit contact goes out before the ring moves off the peg.
                if (over) Engine.Trigger(Scene.Sensors[ring], peg.Der, false);
                Put(ring, peg.transform.position + Vector3.down * (over ? 1 : 0));
            }
            // Cleared after the loop, because removing entries inside the foreach would throw.
            if (over) onPegs.Clear();
            Report();
        }
    }

    void Put(int ring, Vector3 at)
    {
        Scene.Rings[ring].transform.position = at;
        // Zeroing the velocity stops the physics from carrying the ring away between frames.
        Scene.Rings[ring].GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
    }

    // An enabled peg trigger reports the rings that lie on its peg and are not reported yet (a restarted game's rings too).
    void Report()
    {
        foreach (Tar peg in Scene.Pegs.Where(p => p.Der.enabled))
            for (int ring = 0; ring < Scene.Rings.Length; ring++)
            {
                Vector3 d = Scene.Rings[ring].transform.position - peg.transform.position;
                // A squared distance under 0.01 means the ring is within 0.1 units of the peg.
                if (d.x * d.x + d.y * d.y + d.z * d.z < 0.01f && !onPegs.Any(p => p.ring == ring))
                {
                    Engine.Trigger(Scene.Sensors[ring], peg.Der, true);
                    onPegs.Add((ring, peg));
                }
            }
    }

    // One command from the player; false when it is not one.
    public bool Do(string line)
    {
        // At most two parts, so the rest keeps its inner spaces for names and passwords.
        string[] w = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string rest = w.Length > 1 ? w[1] : "";
        string[] a = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int n;
        switch (w.Length > 0 ? w[0] : "")
        {
            case "wait" when a.Length == 1 && int.TryParse(a[0], out n):
                Frames(n);
                return true;
            case "hold" when a.Length == 2 && int.TryParse(a[1], out n):
                Frames(n, a[0].Split(','));
                // One frame with no keys held, so the release is seen.
                Frames(1);
                return true;
            case "ring" when a.Length == 2 && (a[0] == "L" || a[0] == "R") && int.TryParse(a[1], out n) && n >= 1 && n <= 14:
                Tar peg = Scene.Pegs[a[0] == "L" ? 0 : 1];
                // A ring already on a peg, or a peg whose trigger is off, is left alone, and the
                // frame still runs.
                if (!onPegs.Any(p => p.ring == n - 1) && peg.Der.enabled) Put(n - 1, peg.transform.position);
                // Registered before the frame, so Frames already holds the ring on the peg.
                Report();
                Frames(1);
                return true;
            case "name":
                // Typed into the scene's InputField (Enter on each change), then confirmed (Fin), which ends its editing.
                if (!Scene.HS.IF.isFocused)
                {
                    output.WriteLine("(the name field is not open)");
                    return true;
                }
                Scene.HS.Enter(rest);
                Frames(1);
                Scene.HS.Fin();
                Scene.HS.IF.isFocused = false;
                Frames(1);
                return true;
            case "password":
                Scene.Password.OKP(rest);
                Frames(1);
                return true;
            case "pause":
                // Follows the order of a real switch away and back: paused, unfocused, focused,
                // unpaused.
                Engine.Broadcast("OnApplicationPause", true);
                Engine.Broadcast("OnApplicationFocus", false);
                Engine.Broadcast("OnApplicationFocus", true);
                Engine.Broadcast("OnApplicationPause", false);
                Frames(1);
                return true;
            case "quit":
                Application.Quit();
                Frames(1);
                return true;
        }
        return false;
    }

    public string Panel()
    {
        var s = new StringWriter();
        s.WriteLine("[" + Scene.Panel[0].text + "]");
        // Entries 1 to 12 print in pairs, (1,2), (3,4) up to (11,12), giving six rows.
        for (int i = 1; i < 13; i += 2) s.WriteLine(Scene.Panel[i].text + " | " + Scene.Panel[i + 1].text);
        Vector3 p = Scene.Rings[0].transform.localPosition;
        // Invariant culture keeps the decimal point a dot in every locale.
        s.Write(string.Format(CultureInfo.InvariantCulture, "L {0}  R {1}  rainbow {2}  ring 1 ({3:F2}, {4:F2}, {5:F2})",
            Scene.GamePlay.TTar1.text, Scene.GamePlay.TTar2.text, Scene.GamePlay.TPe.text, p.x, p.y, p.z));
        // The popups, which the console cannot draw: the help sprite and what its Animator was told.
        GameObject help = GameObject.Find("HelpP(Clone)"), about = GameObject.Find("About(Clone)");
        if (help)
        {
            Transform card = help.transform.GetChild(0);
            Animator shown = card.GetComponent<Animator>();
            s.Write("\npopup " + card.GetComponent<UnityEngine.UI.Image>().sprite?.name + (shown.GetBool("HelpP") ? " (help shown)" : "")
                + (shown.GetBool("GetP") ? " (GetP shown)" : ""));
        }
        if (about) s.Write("\npopup About" + (((Destro)about.GetComponentInChildren(typeof(Destro))).CanD ? " (may close)" : ""));
        return s.ToString();
    }
}
