// The scene that the game's Unity scene file holds (../shared/scene.md), built in code as the console host's part of Unity.
// The host and the tests both use it. Art is not in the repo: sprites and textures are blank placeholders with a name.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    // The seven colours that Tar checks for the rainbow, in its order; two rings each.
    public static readonly UnityEngine.Color[] Rainbow =
    {
        new UnityEngine.Color(1, 0, 1), new UnityEngine.Color(0.667f, 0.384f, 1), new UnityEngine.Color(0, 0.247f, 1), new UnityEngine.Color(0, 1, 0),
        new UnityEngine.Color(1, 1, 0), new UnityEngine.Color(1, 0.484f, 0), new UnityEngine.Color(1, 0, 0),
    };
    /// <summary>
    /// Each name gives two textures at the same index: BGT gets the name itself and LAT gets the
    /// name plus " (light)".
    /// </summary>
    public static readonly string[] Backgrounds = { "Telaga", "THR", "Sawah", "SiangHari", "JalanDesa", "Rerumputan", "Petang" };

    /// <summary>
    /// These are set only in the constructor. When the game reloads the level, the host builds a
    /// new Scene, so references taken before a reload still point at the old objects.
    /// </summary>
    public readonly GameObject Game, HelpP, GAmeS, About, Lock;
    public readonly TextController TC;
    public readonly GamePlay GamePlay;
    public readonly HighScore HS;
    public readonly Setting Setting;
    /// <summary>
    /// Thirteen texts: index 0 is the title, then label and value pairs (1, 2) up to (11, 12),
    /// which Host.Panel prints two to a line.
    /// </summary>
    public readonly Text[] Panel;
    public readonly Tar[] Pegs;
    public readonly GameObject[] Rings;
    /// <summary>
    /// Sensors[i] is the trigger collider on Rings[i]'s child. Host passes it with a peg's Der to
    /// Engine.Trigger.
    /// </summary>
    public readonly Collider[] Sensors;
    public readonly PSWD Password;

    public Scene()
    {
        HelpP = new GameObject("HelpP");
        // Ten blank sprites named Help0 to Help9; Host.Panel prints the shown sprite's name.
        HelpP.AddComponent<HelperP>().IMG = Enumerable.Range(0, 10).Select(i => new Sprite { name = "Help" + i }).ToArray();
        // The popup must stay HelpP's first child: Host.Panel reads child 0 of the clone for its
        // Image sprite and its Animator's bools.
        GameObject popup = Child("Popup", HelpP);
        popup.AddComponent<Image>();
        popup.AddComponent<Animator>();
        popup.AddComponent<Dest>();
        Child("Glow", popup).AddComponent<Image>();
        Engine.MakePrefab(HelpP);

        GAmeS = new GameObject("GAmeS");
        BGSelector bgs = GAmeS.AddComponent<BGSelector>();
        bgs.HelpP = HelpP;
        // Six sets of seven shades that differ only in their first component, e.g. Shades(0.2f)[3]
        // is (0.2, 0.5, 0.5).
        bgs.BGA = Shades(0.2f); bgs.BGE = Shades(0.4f); bgs.KAA = Shades(0.6f); bgs.KAE = Shades(0.8f); bgs.LAA = Shades(0.3f); bgs.LAE = Shades(0.5f);
        bgs.BGT = Backgrounds.Select(b => new Texture { name = b }).ToArray();
        bgs.LAT = Backgrounds.Select(b => new Texture { name = b + " (light)" }).ToArray();
        Engine.MakePrefab(GAmeS);

        About = new GameObject("About");
        GameObject card = Child("Card", About);
        // The Destro sits on the card, a child; Host.Panel finds it with GetComponentInChildren on
        // the clone to print "(may close)".
        card.AddComponent<Destro>();
        card.AddComponent<Animator>();
        Engine.MakePrefab(About);

        Game = new GameObject("Game");
        TC = Game.AddComponent<TextController>();
        Setting = Game.AddComponent<Setting>();
        GamePlay = Game.AddComponent<GamePlay>();
        BMenu menu = Game.AddComponent<BMenu>();
        Button buttons = Game.AddComponent<Button>();
        HS = Game.AddComponent<HighScore>();
        VText vt = Game.AddComponent<VText>();
        Timer timer = Game.AddComponent<Timer>();
        KalibrasiA kalibrasi = Game.AddComponent<KalibrasiA>();
        TString ts = Game.AddComponent<TString>();
        Converter co = Game.AddComponent<Converter>();
        Game.AddComponent<Ignore>();

        GameObject hologram = new GameObject("Hologram");
        // The order of these names fixes the Panel indices that the TC fields below and Host.Panel
        // rely on.
        Panel = new[] { "Judul", "Isi1", "Val1", "Isi2", "Val2", "Isi3", "Val3", "Isi4", "Val4", "Isi5", "Val5", "Isi6", "Val6" }
            .Select(n => Child(n, hologram).AddComponent<Text>()).ToArray();
        TC.Judul = Panel[0];
        TC.Isi1 = Panel[1]; TC.Val1 = Panel[2]; TC.Isi2 = Panel[3]; TC.Val2 = Panel[4]; TC.Isi3 = Panel[5]; TC.Val3 = Panel[6];
        TC.Isi4 = Panel[7]; TC.Val4 = Panel[8]; TC.Isi5 = Panel[9]; TC.Val5 = Panel[10]; TC.Isi6 = Panel[11]; TC.Val6 = Panel[12];
        TC.An = hologram.AddComponent<Animator>();
        TC.Aboute = About; TC.BGSP = GAmeS; TC.vt = vt; TC.TS = ts; TC.HS = HS; TC.GamePlay = GamePlay; TC.Kalibrasi = kalibrasi;
        TC.BMenu = menu; TC.Timer = timer; TC.Co = co;
        vt.TC = TC; vt.HS = HS;
        HS.VT = vt; HS.TC = TC; HS.IF = new GameObject("Name Field").AddComponent<InputField>();
        co.HS = HS; ts.HS = HS;
        timer.GamePlay = GamePlay; timer.TC = TC; timer.HS = HS;
        kalibrasi.TC = TC; kalibrasi.Setting = Setting;

        // Input.GetKey(KeyCode) lower-cases the key's name, so these keys are held when the host
        // is given "q" and "e".
        Setting.Speed = 1; Setting.Tombol = KeyCode.Q; Setting.Tombol2 = KeyCode.E;
        menu.Speed = 2; menu.Button = At("Menu Button", null, 0, 0, -0.5f); menu.targ = At("Menu Target", null, 0, 0, 0);
        buttons.c = At("Left Button", null, -1, 0, 0); buttons.Button2 = At("Right Button", null, 1, 0, 0);

        foreach (string wall in new[] { "Tutup Belakang", "Tutup Depan", "Dinding Belakang", "Dinding Kiri", "Dinding Kanan", "Dinding Atas",
                     "Dinding Bawah", "Tutup Belakang (1)", "Covera1", "Covera2" })
            new GameObject(wall).AddComponent<Renderer>();
        GamePlay.Heree = At("Heree", null, 0, 5, -1);
        GamePlay.HelpP = HelpP; GamePlay.VT = vt; GamePlay.HS = HS; GamePlay.TC = TC; GamePlay.Timer = timer;
        GamePlay.ABut = new GameObject("Rainbow Button").AddComponent<Animator>();
        GamePlay.TPe = new GameObject("Rainbow Points").AddComponent<Text>();
        // Host maps "L" to Pegs[0] and "R" to Pegs[1].
        Pegs = new[] { Peg("L", -8), Peg("R", 8) };
        GamePlay.Tar1 = Pegs[0]; GamePlay.Tar2 = Pegs[1];
        // target is the turning parent of the peg's cylinder; Host treats a local z angle of 180
        // on GamePlay.target as upside down and then slides the rings off.
        GamePlay.target = Pegs[0].transform.parent; GamePlay.target2 = Pegs[1].transform.parent;
        GamePlay.AAnim = GamePlay.target.GetComponent<Animator>(); GamePlay.BAnim = GamePlay.target2.GetComponent<Animator>();
        GamePlay.TrTar1 = At("Holder L", null, -8, 0, 0); GamePlay.TrTar2 = At("Holder R", null, 8, 0, 0);
        GamePlay.TTar1 = new GameObject("Counter L").AddComponent<Text>(); GamePlay.TTar2 = new GameObject("Counter R").AddComponent<Text>();

        // The tank: its walls hold the rings; the jets' zones lie below BTL, left and right of BTT.
        GameObject tank = new GameObject("Tank");
        // Each bound is a child of the tank, so its position is local to the tank.
        Transform B(string name, float x, float y, float z) => At(name, tank, x, y, z);
        Transform bAAt = B("BAAt", 0, 22, 0), bTAt = B("BTAt", 0, 20, 0), bABa = B("BABa", 0, -22, 0), bTBa = B("BTBa", 0, -20, 0),
            bAKi = B("BAKi", -22, 0, 0), bTKi = B("BTKi", -20, 0, 0), bAKa = B("BAKa", 22, 0, 0), bTKa = B("BTKa", 20, 0, 0),
            bADe = B("BADe", 0, 0, -3), bTDe = B("BTDe", 0, 0, -2), bABe = B("BABe", 0, 0, 3), bTBe = B("BTBe", 0, 0, 2),
            bTL = B("BTL", 0, -5, 0), bTT = B("BTT", 0, 0, 0), bPKi = B("BPKi", -12, 0, 0), bPKi2 = B("BPKi2", -18, 0, 0),
            bPAt = B("BPAt", 0, 10, 0), bPAKi = B("BPAKi", -4, 0, 0), bPAt2 = B("BPAt2", 0, 5, 0), bPKa = B("BPKa", 12, 0, 0),
            bPKa2 = B("BPKa2", 18, 0, 0), bPAKa = B("BPAKa", 4, 0, 0);
        // Fourteen rings, two per rainbow colour; Sensors has one entry per ring.
        Rings = new GameObject[14];
        Sensors = new Collider[14];
        for (int i = 0; i < Rings.Length; i++)
        {
            // Ring 1 starts at x = -6; ring i + 1 for i ≥ 1 starts at -16 + 2.5 (i - 1), so ring 2
            // is at -16 and ring 14 at 14, all at y = -15 in the tank.
            GameObject ring = Rings[i] = At("Ring " + (i + 1), tank, i == 0 ? -6 : -16 + 2.5f * (i - 1), -15, 0).gameObject;
            Rigidbody body = ring.AddComponent<Rigidbody>();
            // AddRelativeForce divides by mass, so a force of 1 over a 1/60 s frame adds about
            // 1667 to the velocity.
            body.mass = 0.00001f;
            // Each Move scales the velocity by 1 - drag × deltaTime, here 59/60 per frame.
            body.drag = 1;
            // Renderer.material creates the material on first use; the colour set here is what the
            // scripts later read.
            ring.AddComponent<Renderer>().material.color = Rainbow[i % Rainbow.Length];
            ring.AddComponent<Collider>();
            Penggerak p = ring.AddComponent<Penggerak>();
            p.BAAt = bAAt; p.BTAt = bTAt; p.BABa = bABa; p.BTBa = bTBa; p.BAKi = bAKi; p.BTKi = bTKi; p.BAKa = bAKa; p.BTKa = bTKa;
            p.BADe = bADe; p.BTDe = bTDe; p.BABe = bABe; p.BTBe = bTBe; p.BTL = bTL; p.BTT = bTT; p.BPKi = bPKi; p.BPKi2 = bPKi2;
            p.BPAt = bPAt; p.BPAKi = bPAKi; p.BPAt2 = bPAt2; p.BPKa = bPKa; p.BPKa2 = bPKa2; p.BPAKa = bPAKa;
            p.Button = buttons.c; p.Button2 = buttons.Button2;
            Saver saver = ring.AddComponent<Saver>();
            saver.LTar = Pegs[0]; saver.RTar = Pegs[1];
            GameObject sensor = Child("Sensor", ring);
            Sensors[i] = sensor.AddComponent<Collider>();
            // Engine.Trigger delivers a contact only while this collider and the peg's trigger are
            // both enabled.
            Sensors[i].isTrigger = true;
            sensor.AddComponent<SendColor>();
        }

        new GameObject("Background").AddComponent<BGStart>().BGP = GAmeS;
        Lock = new GameObject("Lock");
        Password = new GameObject("Password").AddComponent<PSWD>();
        Password.GOB = Lock;
        // The password is a secret of the real scene and is not in the repo: no typed text matches an unset one.
        Password.PAsswo = null;
    }

    // A peg: the turning object (GamePlay.target) holding `Cylinder (1)`, with the Tar and its trigger collider.
    Tar Peg(string side, float x)
    {
        // The turning object sits at y = -10 with the peg's x; its Animator becomes GamePlay.AAnim
        // or BAnim.
        Transform turn = At("Peg " + side, null, x, -10, 0);
        turn.gameObject.AddComponent<Animator>();
        GameObject cylinder = Child("Cylinder (1)", turn.gameObject);
        Tar tar = cylinder.AddComponent<Tar>();
        tar.TarP = side;
        tar.Der = cylinder.AddComponent<Collider>();
        tar.Der.isTrigger = true;
        // Starts disabled: until a script enables it, Host.Report skips this peg and the "ring"
        // command places no ring on it.
        tar.Der.enabled = false;
        tar.re = Child("Top", cylinder).AddComponent<Renderer>();
        tar.re2 = Child("Base", cylinder).AddComponent<Renderer>();
        tar.Te1 = Child("Rainbow Label", cylinder).AddComponent<Text>();
        tar.Te1.color = new UnityEngine.Color(1, 0.484f, 0);
        tar.Te2 = Child("Label", cylinder).AddComponent<Text>();
        tar.DeCo = new UnityEngine.Color(1, 1, 1);
        tar.Ann = cylinder.AddComponent<Animator>();
        // One empty entry for each of the 14 rings.
        tar.war = Enumerable.Repeat("", 14).ToArray();
        tar.Loadw = true;
        return tar;
    }

    static UnityEngine.Color[] Shades(float level) =>
        Enumerable.Range(0, 7).Select(k => new UnityEngine.Color(level, k / 6f, 1 - k / 6f)).ToArray();

    static GameObject Child(string name, GameObject parent) => At(name, parent, 0, 0, 0).gameObject;

    static Transform At(string name, GameObject parent, float x, float y, float z)
    {
        var g = new GameObject(name);
        // A null parent leaves the object at the root.
        g.transform.parent = parent?.transform;
        // The position is set after the parent, so it is local to that parent.
        g.transform.localPosition = new Vector3(x, y, z);
        return g.transform;
    }
}
