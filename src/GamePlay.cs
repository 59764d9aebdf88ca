/*
 * Runs a round built on two panels that flip open and shut. GamePlay reads points from two Tar
 * objects each frame, builds Score from them, and while Putar is set swings two targets open to
 * 180 degrees and back to 0, copying their angles onto two panels. When both targets are closed
 * again and no points are left, the request that ST or Nexti stored in Mess starts a timed or
 * countdown round through Timer, TC and VT. Reaching the score goal calls Timer.Got, and Got
 * records the result in HS. A count kept both in PlayerPrefs and in a static field goes up when
 * both Tar objects report Pelangi, and a HelperP is spawned for that and for the first few plays.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;

[System.Serializable]
public class FS : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}

[System.Serializable]
public class GameMode : MonoBehaviour
{
    public Timer Timer;
    public string Mode;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The Time branch is empty, so Update does nothing whatever Mode holds.
        if (Mode == "Time")
        {
        }
    }

    public virtual void Play()
    {
    }

    public virtual void Main()
    {
    }
}

[System.Serializable]
public class GamePlay : MonoBehaviour
{
    /// <summary>
    /// Number of plays that showed the help overlay, loaded from and saved under the FPlay
    /// preference; the overlay spawns while it is 3 or less.
    /// </summary>
    public int FPlay;
    public bool Playin;
    public Transform Heree;
    public HelperP HP;
    public bool Loadin;
    public bool Loadino;
    public GameObject HelpP;
    [System.NonSerialized]
    public static int PoPe;
    public VText VT;

    public int THS;

    public bool fin;
    public int Get;
    public HighScore HS;
    public TextController TC;
    public Timer Timer;
    public Transform TrTar1;
    public Transform TrTar2;
    public Text TTar1;
    public Text TTar2;
    public Tar Tar1;
    public Tar Tar2;
    public int Poin1;
    public int Poin2;
    public int Score;
    /// <summary>
    /// Aa and Bb hold the tens part and the units digit of Score, used to build SScore.
    /// </summary>
    public int Aa;
    public int Bb;
    public string SScore;
    public Transform target;
    public Transform target2;
    /// <summary>
    /// True while a flip cycle runs; Putars or Nexti set it, and it is cleared only once both
    /// targets are back at 0 with no points left.
    /// </summary>
    public bool Putar;
    public bool Balik;
    public string Rec;
    public string Mess;
    /// <summary>
    /// Number of Next rounds since a countdown mode began; each one adds 14 to Score.
    /// </summary>
    public int Mejj;
    public int Bttt;
    /// <summary>
    /// Signed swing speed; multiplied by 1.5 it gives degrees per second, with +100 opening the
    /// targets and -100 closing them.
    /// </summary>
    public float SPut;
    public float A1;
    public float A2;
    public bool next;
    public bool finb;
    public Animator AAnim;
    public Animator BAnim;
    public Animator ABut;
    public Text TPe;
    public int CuPoPe;
    public bool RePoPe;

    public virtual void Start()
    {
        FPlay = PlayerPrefs.GetInt("FPlay");
        // With nothing stored, the static count is written to the preference so a count earned
        // earlier in this run is kept; the next line copies a stored count back, leaving the two
        // equal.
        if (PlayerPrefs.GetInt("PoPe") == 0) PlayerPrefs.SetInt("PoPe", PoPe);
        if (PlayerPrefs.GetInt("PoPe") > 0) PoPe = PlayerPrefs.GetInt("PoPe");
        if (PlayerPrefs.GetInt("GetPe") == 0) ABut.SetBool("GePe", false);
        if (PlayerPrefs.GetInt("GetPe") == 1) ABut.SetBool("GePe", true);
        // Since the stored and static counts now agree, the label shows the count, or stays empty
        // when it is zero.
        if (PlayerPrefs.GetInt("PoPe") == 0 && PoPe == 0) TPe.text = String.Empty;
        if (PlayerPrefs.GetInt("PoPe") > 0 && PoPe == 0) TPe.text = PlayerPrefs.GetInt("PoPe").ToString();
        if (PlayerPrefs.GetInt("PoPe") == 0 && PoPe > 0) TPe.text = PoPe.ToString();
        if (PlayerPrefs.GetInt("PoPe") > 0 && PoPe > 0) TPe.text = PlayerPrefs.GetInt("PoPe").ToString();
    }

    public virtual void Update()
    {
        A1 = target.transform.localEulerAngles.z;
        A2 = target2.transform.localEulerAngles.z;
        if (next) Bttt = 14 * Mejj;
        if (!next) Bttt = 0;
        Poin1 = Tar1.Poin;
        Poin2 = Tar2.Poin;
        // In countdown mode, earlier rounds add 14 each: at Mejj 2 with points 5 and 4, Score is
        // 28 + 9 = 37.
        if (!next) Score = Poin1 + Poin2;
        if (next) Score = 14 * Mejj + (Poin1 + Poin2);
        TTar1.text = Poin1.ToString();
        TTar2.text = Poin2.ToString();
        if (Putar)
        {
            var tilt = TrTar1.localEulerAngles;
            tilt.z = target.transform.localEulerAngles.z;
            TrTar1.localEulerAngles = tilt;
            var tilt2 = TrTar2.localEulerAngles;
            tilt2.z = target2.transform.localEulerAngles.z;
            TrTar2.localEulerAngles = tilt2;
            // During the flip in countdown mode the score jumps straight to its goal, for example
            // 42 at Mejj 2.
            if (next) Score = 14 + 14 * Mejj;
            AAnim.SetBool("Buang", true);
            BAnim.SetBool("Buang", true);
            // localEulerAngles.z lies in [0, 360), so the first target turns forward only from 0
            // to 180. At SPut 100 it turns 150 degrees per second and reaches 180 in 1.2 s.
            if (!(target.transform.localEulerAngles.z < 0))
                if (!(target.transform.localEulerAngles.z > 180))
                {
                    var angles = target.transform.localEulerAngles;
                    angles.z = target.transform.localEulerAngles.z + (Time.deltaTime * SPut * 1.5f);
                    target.transform.localEulerAngles = angles;
                }

            // && binds tighter than ||, so the test is z >= 180 or z == 0: the second target turns
            // the other way, wrapping from 0 to just under 360 and going down toward 180.
            if (target2.transform.localEulerAngles.z >= 180 || target2.transform.localEulerAngles.z == 0 &&
                !(target2.transform.localEulerAngles.z >= 360))
            {
                var angles2 = target2.transform.localEulerAngles;
                angles2.z = target2.transform.localEulerAngles.z - (Time.deltaTime * SPut * 1.5f);
                target2.transform.localEulerAngles = angles2;
            }

            // Overshoot past 180 (up to 300) snaps back to 180; values above 300 come from closing
            // past 0 and are handled below.
            if (!(target.transform.localEulerAngles.z <= 180))
                if (!(target.transform.localEulerAngles.z >= 300))
                {
                    var angles = target.transform.localEulerAngles;
                    angles.z = 180;
                    target.transform.localEulerAngles = angles;
                }

            // For the second target, anything between 10 and 180 has overshot while opening and
            // snaps to 180.
            if (!(target2.transform.localEulerAngles.z >= 180))
                if (!(target2.transform.localEulerAngles.z <= 10))
                {
                    var angles2 = target2.transform.localEulerAngles;
                    angles2.z = 180;
                    target2.transform.localEulerAngles = angles2;
                }

            // Both fully open zeroes SPut; while points remain, the ramp below raises it again,
            // but the clamps above hold both targets at 180.
            if (target.transform.localEulerAngles.z == 180)
                if (target2.transform.localEulerAngles.z == 180) SPut = 0;

            // Closing past 0 wraps to just under 360, so anything above 300 counts as closed and
            // is set to 0.
            if (!(target.transform.localEulerAngles.z <= 300))
            {
                var angles = target.transform.localEulerAngles;
                angles.z = 0;
                target.transform.localEulerAngles = angles;
            }

            // The second target closes upward past 360 and wraps to near 0, so below 10 means
            // closed.
            if (!(target2.transform.localEulerAngles.z >= 10))
            {
                var angles2 = target2.transform.localEulerAngles;
                angles2.z = 0;
                target2.transform.localEulerAngles = angles2;
            }

            // While points remain, the speed rises by 200 per second and reaches the cap of 100 in
            // half a second.
            if (Poin1 + Poin2 > 0)
            {
                if (!(SPut >= 100)) SPut += Time.deltaTime * 200;
                if (!(SPut <= 100)) SPut = 100;
                if (target.transform.localEulerAngles.z == 0)
                    if (target2.transform.localEulerAngles.z == 0)
                        if (!(SPut >= 0))
                            SPut = 0;
            }

            // With no points the speed falls toward -100 and the targets close; if a cycle starts
            // with zero points, both wrap and snap to 0 in the same frame and the cycle ends at
            // once.
            if (Poin1 + Poin2 == 0)
            {
                if (!(SPut <= -100)) SPut += Time.deltaTime * -200;
                if (!(SPut >= -100)) SPut = -100;
                if (target.transform.localEulerAngles.z == 0)
                    if (target2.transform.localEulerAngles.z == 0)
                    {
                        SPut = 0;
                        var angles = TrTar1.localEulerAngles;
                        angles.z = 0;
                        TrTar1.localEulerAngles = angles;
                        var angles2 = TrTar2.localEulerAngles;
                        angles2.z = 0;
                        TrTar2.localEulerAngles = angles2;
                        // Mess decides what the finished flip starts; only Got clears it, so a
                        // later flip with the same Mess starts that mode again.
                        if (Mess == "TPlay")
                        {
                            Timer.TPlay();
                            TC.Mode = "Time";
                            VT.Mulai();
                            next = false;
                            Mejj = 0;
                            fin = false;
                            finb = false;
                        }

                        if (Mess == "1m")
                        {
                            Timer.TBack(1);
                            TC.Mode = "Score";
                            TC.CT = "1M";
                            VT.Mulai();
                            next = true;
                            Mejj = 0;
                            fin = false;
                            finb = false;
                        }

                        if (Mess == "3m")
                        {
                            Timer.TBack(3);
                            TC.Mode = "Score";
                            TC.CT = "3M";
                            VT.Mulai();
                            next = true;
                            Mejj = 0;
                            fin = false;
                            finb = false;
                        }

                        if (Mess == "5m")
                        {
                            Timer.TBack(5);
                            TC.Mode = "Score";
                            TC.CT = "5M";
                            VT.Mulai();
                            next = true;
                            Mejj = 0;
                            fin = false;
                            finb = false;
                        }

                        // Next counts only after Timer has set TNext, and clearing TNext makes it
                        // count once.
                        if (Mess == "Next" && Timer.TNext)
                        {
                            next = true;
                            fin = false;
                            finb = false;
                            Mejj = Mejj + 1;
                            Timer.TNext = false;
                        }

                        AAnim.SetBool("Buang", false);
                        BAnim.SetBool("Buang", false);
                        // Clearing GetPe in the preferences and on both Tar objects lets the
                        // Pelangi bonus count again in the next round.
                        PlayerPrefs.SetInt("GetPe", 0);
                        ABut.SetBool("GePe", false);
                        Tar1.GetPe = 0;
                        Tar2.GetPe = 0;
                        Putar = false;
                    }
            }
        }

        // Example: Score 7 gives "07", 37 gives "37", and 142 gives Aa 14 and Bb 2, so "142".
        Aa = Score / 10;
        Bb = Score - (Aa * 10);
        SScore = Aa + "" + Bb;
        // Outside countdown mode, a Score of exactly 14 ends the round once; fin blocks repeats
        // until a mode in Mess is started.
        if (!next && !Putar && Score == 14 && !fin)
        {
            Timer.Got();
            fin = true;
        }

        // In countdown mode the goal is 14 + 14 * Mejj with both panels summing to 14; at Mejj 1
        // that is a Score of 28.
        if (next && !Putar && Score == 14 + 14 * Mejj && !finb && Poin1 + Poin2 == 14)
        {
            Timer.Got();
            finb = true;
        }

        // Requires both Tar objects to report Pelangi while neither has been paid; setting GetPe
        // and clearing Pelangi makes each event count once.
        if (Tar1.Pelangi && Tar2.Pelangi && Tar1.GetPe == 0 && Tar2.GetPe == 0)
        {
            PoPe = PoPe + 1;
            PlayerPrefs.SetInt("GetPe", 1);
            PlayerPrefs.SetInt("PoPe", PoPe);
            ABut.SetBool("GePe", true);
            TPe.text = PoPe.ToString();
            if (HP == null)
            {
                Instantiate(HelpP, Heree.position, Heree.rotation);
                // Finds the new instance by the "(Clone)" name Unity gives copies, which matches
                // only if the prefab is named HelpP.
                HP = (HelperP) GameObject.Find("HelpP(Clone)").GetComponent("HelperP");
                Loadin = true;
            }

            Tar1.GetPe = 1;
            Tar2.GetPe = 1;
            Tar1.Pelangi = false;
            Tar2.Pelangi = false;
        }

        // Loadin and Loadino stay true once set, so the helper receives Mul every frame from then
        // on.
        if (Loadin) HP.Mul("GetP");
        // While RePoPe is set, CuPoPe overwrites both the stored and the static count every frame.
        if (RePoPe)
        {
            PlayerPrefs.SetInt("PoPe", CuPoPe);
            PoPe = CuPoPe;
        }

        // The check runs once per GamePlay because Playin is set. A stored value of 0 to 3 shows
        // the helper, so it appears in four sessions before FPlay reaches 4.
        if (FPlay <= 3)
            if (!Playin)
            {
                Instantiate(HelpP, Heree.position, Heree.rotation);
                HP = (HelperP) GameObject.Find("HelpP(Clone)").GetComponent("HelperP");
                FPlay = FPlay + 1;
                PlayerPrefs.SetInt("FPlay", FPlay);
                Loadino = true;
                Playin = true;
            }

        if (Loadino) HP.Mul("HelpP");
    }

    /// <summary>
    /// Starts a flip cycle that applies whatever Mess holds when the targets close.
    /// </summary>
    public virtual void Putars()
    {
        Putar = true;
    }

    /// <summary>
    /// Only records the request, which takes effect when a flip cycle finishes; TPlay and FPlay
    /// leave countdown mode at once.
    /// </summary>
    public virtual void ST(string Sn)
    {
        Mess = Sn;
        if (Sn == "TPlay" || Sn == "FPlay") next = false;
    }

    public virtual void Nexti()
    {
        Mess = "Next";
        Putar = true;
    }

    /// <summary>
    /// Records the result once per fin: a positive Score goes to HS in the slot named by THS (1, 3
    /// or 5; any other value records nothing), and zero records -50000. Both paths leave countdown
    /// mode and clear Mess.
    /// </summary>
    public virtual void Got()
    {
        if (Score > 0 && !fin)
        {
            Get = Score;
            TC.PreF = true;
            if (THS == 1) HS.HS1(Get);
            if (THS == 3) HS.HS3(Get);
            if (THS == 5) HS.HS5(Get);
            next = false;
            Mejj = 0;
            Mess = String.Empty;
            fin = true;
        }

        if (Score == 0 && !fin)
        {
            TC.PreF = true;
            if (THS == 1) HS.HS1(-50000);
            if (THS == 3) HS.HS3(-50000);
            if (THS == 5) HS.HS5(-50000);
            next = false;
            Mejj = 0;
            Mess = String.Empty;
            fin = true;
        }
    }

    public virtual void Main()
    {
    }
}

[System.Serializable]
public class GetSpeed : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
