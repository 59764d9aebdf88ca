/*
 * Drives a six-row text display as a frame-by-frame animation, writing the rows into t1..t6 on
 * each Update. A float timer dti advances about six steps per second while Sta is below 5, and its
 * whole part st picks the frame within the animation named by Stati. Unless GT holds a pending
 * request, Stata chooses a script that moves Sta through a fixed list of animations. Each script
 * resets the timer between animations and ends by calling Off or by setting Sta to 10. HSWFR and
 * HSName take over through GT, play the OK animation, call HS once and then hand control back to
 * the script.
 */
using UnityEngine;

[System.Serializable]
public class VText : MonoBehaviour
{
    public TextController TC;
    /// <summary>
    /// Receives NWFR or NName once, after the OK animation started by HSWFR or HSName passes step
    /// 20.
    /// </summary>
    public HighScore HS;
    /// <summary>
    /// Selects which animation Update writes into t1..t6; any value without a branch below,
    /// including empty, leaves the rows as they were.
    /// </summary>
    public string Stati;
    /// <summary>
    /// Only read in this class; Opening, Time, Score and About each select a script in Update, and
    /// any other value leaves Sta to change only through Off, Mulai, the request methods or the
    /// 30-step cap.
    /// </summary>
    public string Stata;
    /// <summary>
    /// Position in the current script; values below 5 keep the timer running, and 10 acts as a stop
    /// value that freezes dti.
    /// </summary>
    public int Sta;
    /// <summary>
    /// Timer in animation steps, advanced by Time.deltaTime * 6, so roughly six steps per second
    /// whatever the frame rate; reset to 0 whenever a script moves on.
    /// </summary>
    public float dti;
    /// <summary>
    /// Whole-number step taken from dti, recomputed in Update after the script checks, so those
    /// checks always test the previous Update's step.
    /// </summary>
    public int st;
    /// <summary>
    /// First of six display rows; each matching frame in Update assigns all six, so no row keeps
    /// text from the previous frame.
    /// </summary>
    public string t1;
    public string t2;
    public string t3;
    public string t4;
    public string t5;
    public string t6;
    /// <summary>
    /// Pending request: empty lets the Stata script run, while HSWFR or HSName means the OK
    /// animation is playing and the script is suspended until HS has been called.
    /// </summary>
    public string GT;
    /// <summary>
    /// Set true by Mulai and false by Off.
    /// </summary>
    public bool rn;


    public virtual void Start()
    {
    }
    /// <summary>
    /// Switches to another animation directly; dti is left untouched, so the new animation picks up
    /// at whatever step the timer has reached.
    /// </summary>
    public virtual void Shoo(string Sts)
    {
        Stati = Sts;
        // Zeroing st keeps the script check in the next Update from seeing a stale step above 20
        // or 25 and advancing Sta before st is recomputed.
        st = 0;
    }
    /// <summary>
    /// Restarts the current Stata script from its first step; with Sta at 0 the script sets Stati
    /// on the next Update.
    /// </summary>
    public virtual void Mulai()
    {
        TC.Empty();
        rn = true;
        Sta = 0;
        dti = 0;
    }
    /// <summary>
    /// Ends a script: Stati No makes Update blank all six rows for any step from 0 to 20, and Sta
    /// 10 stops the timer, so st stays where dti leaves it.
    /// </summary>
    public virtual void Off()
    {
        Stati = "No";
        rn = false;
        TC.Empty();
        Sta = 10;
    }
    /// <summary>
    /// Starts the OK animation and, once it passes step 20, calls HS.NWFR; ignored while another
    /// request holds GT, so a second call cannot restart or replace the first.
    /// </summary>
    public virtual void HSWFR()
    {
        if (GT == string.Empty)
        {
            GT = "HSWFR";
            // Sta 0 restarts the timer even if a script had stopped it at 10; without this, st
            // would never exceed 20 and HS would never be called.
            Sta = 0;
            Stati = "OK";
            dti = 0;
        }
    }
    /// <summary>
    /// Same flow as HSWFR, ending with HS.NName instead.
    /// </summary>
    public virtual void HSName()
    {
        if (GT == string.Empty)
        {
            GT = "HSName";
            Sta = 0;
            Stati = "OK";
            dti = 0;
        }
    }
    /// <summary>
    /// Runs once per frame in three stages: the Stata script may advance Sta and pick Stati, the
    /// timer is capped and advanced, and then the branch for Stati writes frame st into t1..t6.
    /// </summary>
    public virtual void Update()
    {
        // While a request holds GT the script is skipped, so Sta cannot advance and Stati stays OK
        // until the request finishes.
        if (GT == string.Empty)
        {
            if (Stata == "Opening")
            {
                // A step above 25 means 26 whole steps have played; at 60 frames per second each
                // Update adds 0.1, so this takes about 260 frames, or 4.3 seconds. Because dti is
                // reset here and st is recomputed below, Sta advances only once per run.
                if (st > 25)
                {
                    Sta++;
                    dti = 0;
                }
                // Hi, then VGA, then the letter-by-letter branch, each lasting about 26 steps,
                // after which Off blanks the rows.
                if (Sta == 0) Stati = "Hi";
                if (Sta == 1) Stati = "VGA";
                if (Sta == 2) Stati = "Senja";
                // Off runs in the same Update in which Sta reaches 3, after dti was reset, so the
                // timer stops at 0 and the No branch blanks the rows.
                if (Sta == 3) Off();
            }

            // Both scripts show GO until st reaches 21 and then turn the display off.
            if (Stata == "Time" || Stata == "Score")
            {
                if (st > 20)
                {
                    Sta++;
                    dti = 0;
                }
                if (Sta == 0) Stati = "GO";
                if (Sta == 1) Off();
            }

            // Same pacing as Opening but without Hi; setting Sta to 10 instead of calling Off
            // freezes the timer at 0 with Stati left on the letter branch. That branch's step 0 is
            // all blank rows, and the stop skips TC.Empty, rn and the No state.
            if (Stata == "About")
            {
                if (st > 25)
                {
                    Sta++;
                    dti = 0;
                }

                if (Sta == 0) Stati = "VGA";
                if (Sta == 1) Stati = "Senja";
                if (Sta == 2) Sta = 10;
            }
        }

        // Upper bound for runs the script does not end on its own, such as a Stati set by Shoo
        // under an unrecognised Stata: once dti passes 30 it is reset and Sta 10 freezes it, so st
        // holds at 0.
        if (dti > 30)
        {
            Sta = 10;
            dti = 0;
        }

        // Runs after any reset above, so a step that was just reset starts from a small fraction
        // and st becomes 0; with Sta at 10, dti stays where it is.
        if (Sta < 5) dti += Time.deltaTime * 6;

        // Truncation: dti 7.9 gives step 7, so each frame holds until dti crosses the next whole
        // number.
        st = (int)dti;
        // Every step from 0 to 20 blanks all six rows; past 20 the rows keep their last values.
        if (Stati == "No")
        {
            if (st == 0) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 0) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 1) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 2) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 3) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 4) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 5) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 6) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 7) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 8) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 9) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 10) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 11) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 12) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 13) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 14) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 15) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 16) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 17) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 18) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 19) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 20) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
        }

        // Steps 0 to 4 move a single row downward, 5 to 8 fill rows upward, 9 and 11 blank around
        // a full flash at 10, and 12 to 20 show a second pattern in t2, t4, t5 and t6 that changes
        // slightly from step to step.
        if (Stati == "Hi")
        {
            if (st < 0) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }

            if (st == 0) { t1 = "Hi      Hi    Hi"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 1) { t1 = string.Empty; t2 = "Hi      Hi    Hi"; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 2) { t1 = string.Empty; t2 = string.Empty; t3 = "HiHiHiHi    Hi"; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 3) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = "Hi      Hi    Hi"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 4) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 5) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = "Hi      Hi    Hi"; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 6) { t1 = string.Empty; t2 = string.Empty; t3 = "HiHiHiHi    Hi"; t4 = "Hi      Hi    Hi"; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 7) { t1 = string.Empty; t2 = "Hi      Hi    Hi"; t3 = "HiHiHiHi    Hi"; t4 = "Hi      Hi    Hi"; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 8) { t1 = "Hi      Hi    Hi"; t2 = "Hi      Hi    Hi"; t3 = "HiHiHiHi    Hi"; t4 = "Hi      Hi    Hi"; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 9) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 10) { t1 = "Hi      Hi    Hi"; t2 = "Hi      Hi    Hi"; t3 = "HiHiHiHi    Hi"; t4 = "Hi      Hi    Hi"; t5 = "Hi      Hi    Hi"; t6 = string.Empty; }
            if (st == 11) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 12) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
            if (st == 13) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  HiHi     HiHi"; t5 = "   HiHiHiHiHi"; t6 = string.Empty; }
            if (st == 14) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = " HiHiHiHiHiHi"; t5 = "   HiHiHiHiHi"; t6 = "      HiHiHi"; }
            if (st == 15) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  HiHi     HiHi"; t5 = "   HiHiHiHiHi"; t6 = string.Empty; }
            if (st == 16) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
            if (st == 17) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
            if (st == 18) { t1 = string.Empty; t2 = "   Hi       ---"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
            if (st == 19) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
            if (st == 20) { t1 = string.Empty; t2 = "   Hi       Hi"; t3 = string.Empty; t4 = "  Hi          Hi"; t5 = "    HiHiHiHi"; t6 = string.Empty; }
        }

        // Steps 0 to 5 flash the full six-row block on even steps and blank it on odd ones; steps
        // 6 to 20 show a second pattern in t2, t4, t5 and t6 whose t2 row switches to dashes at
        // some steps.
        if (Stati == "GO")
        {
            if (st == 0) { t1 = " GOGO    GOGO"; t2 = "GO   GO GO GO"; t3 = "GO         GO GO"; t4 = "GO GO   GO GO"; t5 = "GO  GO  GO GO"; t6 = " GOGO    GOGO"; }
            if (st == 1) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 2) { t1 = " GOGO    GOGO"; t2 = "GO   GO GO GO"; t3 = "GO         GO GO"; t4 = "GO GO   GO GO"; t5 = "GO  GO  GO GO"; t6 = " GOGO    GOGO"; }
            if (st == 3) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 4) { t1 = " GOGO    GOGO"; t2 = "GO   GO GO GO"; t3 = "GO         GO GO"; t4 = "GO GO   GO GO"; t5 = "GO  GO  GO GO"; t6 = " GOGO    GOGO"; }
            if (st == 5) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 6) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 7) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "    GOGOGO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 8) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "      GOGO"; t5 = "      GOGO"; t6 = "      GOGO"; }
            if (st == 9) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "    GOGOGO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 10) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 11) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 12) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 13) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 14) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 15) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 16) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 17) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 18) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 19) { t1 = string.Empty; t2 = "   GO      GO"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
            if (st == 20) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "  GO         GO"; t5 = "    GOGOGO"; t6 = string.Empty; }
        }

        // Rows fill from the edges inward over steps 0 to 2, blank at 3, refill outward through 7
        // and empty back to blank by 10, and a second pattern runs from 11 to 20.
        if (Stati == "OK")
        {
            if (st < 0) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }

            if (st == 0) { t1 = " OKOK  OK  OK"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = " OKOK  OK  OK"; }
            if (st == 1) { t1 = string.Empty; t2 = "OK  OK OK OK"; t3 = string.Empty; t4 = string.Empty; t5 = "OK  OK OK  OK"; t6 = string.Empty; }
            if (st == 2) { t1 = string.Empty; t2 = string.Empty; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 3) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 4) { t1 = string.Empty; t2 = string.Empty; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 5) { t1 = string.Empty; t2 = "OK  OK OK OK"; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = "OK  OK OK  OK"; t6 = string.Empty; }
            if (st == 6) { t1 = " OKOK  OK  OK"; t2 = "OK  OK OK OK"; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = "OK  OK OK  OK"; t6 = " OKOK  OK  OK"; }
            if (st == 7) { t1 = " OKOK  OK  OK"; t2 = "OK  OK OK OK"; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = "OK  OK OK  OK"; t6 = " OKOK  OK  OK"; }
            if (st == 8) { t1 = string.Empty; t2 = "OK  OK OK OK"; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = "OK  OK OK  OK"; t6 = string.Empty; }
            if (st == 9) { t1 = string.Empty; t2 = string.Empty; t3 = "OK  OK OKOK"; t4 = "OK  OK OKOK"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 10) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 11) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 12) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "    OKOKOK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 13) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "      OKOK"; t5 = "      OKOK"; t6 = "      OKOK"; }
            if (st == 14) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "    OKOKOK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 15) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OKOKOKOK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 16) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 17) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 18) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 19) { t1 = string.Empty; t2 = "   OK      OK"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }
            if (st == 20) { t1 = string.Empty; t2 = "    ---        ---"; t3 = string.Empty; t4 = "  OK         OK"; t5 = "    OKOKOK"; t6 = string.Empty; }

            // Checked on every Update past step 20 while Stati is OK, but the first matching pass
            // clears GT and Stati, so HS is called once per request; the display keeps frame 20
            // because no branch matches an empty Stati.
            if (st > 20)
            {
                if (GT == "HSWFR")
                {
                    // Clearing GT lets the Stata script resume on the next Update with Sta 0, dti
                    // near 21 and no Stati set.
                    HS.NWFR(); GT = string.Empty; Stati = string.Empty;
                }
                if (GT == "HSName")
                {
                    HS.NName(); GT = string.Empty; Stati = string.Empty;
                }
            }
        }

        // Even steps from 2 to 10 grow a word in t1 one letter at a time, and odd steps from 1 to
        // 9 draw a large block letter in the lower rows. Steps 11 to 20 keep the word in t1 while
        // short text rows appear and vanish in t2..t6.
        if (Stati == "Senja")
        {
            if (st < 0) { t1 = "Senja"; t2 = "By"; t3 = string.Empty; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }

            if (st == 0) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 1) { t1 = " SSSSSSS"; t2 = "SS          SS "; t3 = "  SSSS"; t4 = "         SSSS"; t5 = "SS          SS"; t6 = "  SSSSSSS"; }
            if (st == 2) { t1 = "S"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 3) { t1 = "S"; t2 = "   eeeeeee"; t3 = "ee           ee"; t4 = "eeeeeeeeee"; t5 = "ee"; t6 = "   eeeeeee"; }
            if (st == 4) { t1 = "Se"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 5) { t1 = "Se"; t2 = "nn  nnnnnn"; t3 = "nnnn        nn"; t4 = "nn            nn"; t5 = "nn            nn"; t6 = "nn            nn"; }
            if (st == 6) { t1 = "Sen"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 7) { t1 = "Sen"; t2 = "               jj"; t3 = "               jj"; t4 = "               jj"; t5 = "               jj"; t6 = "      jjjjjjjjjj"; }
            if (st == 8) { t1 = "Senj"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 9) { t1 = "Senj"; t2 = " aaaaaaaa"; t3 = "               aa"; t4 = " aaaaaaaaa"; t5 = "aa       aaaa"; t6 = " aaaaaaa  aa"; }
            if (st == 10) { t1 = "Senja"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 11) { t1 = "Senja"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = "By"; }
            if (st == 12) { t1 = "Senja"; t2 = string.Empty; t3 = string.Empty; t4 = string.Empty; t5 = "By"; t6 = "Seldalix"; }
            if (st == 13) { t1 = "Senja"; t2 = string.Empty; t3 = "By"; t4 = "Seldalix"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 14) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
            if (st == 15) { t1 = "Senja"; t2 = string.Empty; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
            if (st == 16) { t1 = "Senja"; t2 = "By"; t3 = string.Empty; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
            if (st == 17) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
            if (st == 18) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = string.Empty; t6 = string.Empty; }
            if (st == 19) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
            if (st == 20) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }
        }

        // Builds three large block letters row by row: steps 0 to 6 draw the first, 7 to 13 the
        // second and 14 to 19 the third, each with a short suffix added to t4 once complete. Step
        // 20 replaces them with three plain word rows in t4..t6.
        if (Stati == "VGA")
        {
            if (st < 0) { t1 = "Senja"; t2 = "By"; t3 = "Seldalix"; t4 = string.Empty; t5 = "sampledev"; t6 = "       .example"; }

            if (st == 0) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = "  VV  VV"; t5 = string.Empty; t6 = string.Empty; }
            if (st == 1) { t1 = string.Empty; t2 = string.Empty; t3 = " VV    VV"; t4 = string.Empty; t5 = "   VVVV"; t6 = string.Empty; }
            if (st == 2) { t1 = string.Empty; t2 = "VV      VV"; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = "     VV"; }
            if (st == 3) { t1 = string.Empty; t2 = "VV      VV"; t3 = " VV    VV"; t4 = string.Empty; t5 = "   VVVV"; t6 = "     VV"; }
            if (st == 4) { t1 = string.Empty; t2 = "VV      VV"; t3 = " VV    VV"; t4 = "  VV  VV"; t5 = "   VVVV"; t6 = "     VV"; }
            if (st == 5) { t1 = string.Empty; t2 = "VV      VV"; t3 = " VV    VV"; t4 = "  VV  VVirtual"; t5 = "   VVVV"; t6 = "     VV"; }
            if (st == 6) { t1 = string.Empty; t2 = "VV      VV"; t3 = " VV    VV"; t4 = "  VV  VVirtual"; t5 = "   VVVV"; t6 = "     VV"; }
            if (st == 7) { t1 = string.Empty; t2 = "VV      VV"; t3 = " VV    VV"; t4 = "GG GGGG"; t5 = "   VVVV"; t6 = "     VV"; }
            if (st == 8) { t1 = string.Empty; t2 = "VV      VV"; t3 = "GG"; t4 = string.Empty; t5 = "GG      GG"; t6 = "     VV"; }
            if (st == 9) { t1 = string.Empty; t2 = "  GGGGG"; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = "  GGGGG"; }
            if (st == 10) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "GG"; t4 = string.Empty; t5 = "GG      GG"; t6 = "  GGGGG"; }
            if (st == 11) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "GG"; t4 = "GG GGGG"; t5 = "GG      GG"; t6 = "  GGGGG"; }
            if (st == 12) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "GG"; t4 = "GG GGGGimbot"; t5 = "GG      GG"; t6 = "  GGGGG"; }
            if (st == 13) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "GG"; t4 = "GG GGGGimbot"; t5 = "GG      GG"; t6 = "  GGGGG"; }
            if (st == 14) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "GG"; t4 = "  AA  AA"; t5 = "GG      GG"; t6 = "  GGGGG"; }
            if (st == 15) { t1 = string.Empty; t2 = "  GGGGG"; t3 = "   AAAA"; t4 = string.Empty; t5 = " AAAAAA"; t6 = "  GGGGG"; }
            if (st == 16) { t1 = string.Empty; t2 = "     AA"; t3 = string.Empty; t4 = string.Empty; t5 = string.Empty; t6 = "AA       AA"; }
            if (st == 17) { t1 = string.Empty; t2 = "     AA"; t3 = "   AAAA"; t4 = string.Empty; t5 = " AAAAAA"; t6 = "AA       AA"; }
            if (st == 18) { t1 = string.Empty; t2 = "     AA"; t3 = "   AAAA"; t4 = "  AA  AAir"; t5 = " AAAAAA"; t6 = "AA       AA"; }
            if (st == 19) { t1 = string.Empty; t2 = "     AA"; t3 = "   AAAA"; t4 = "  AA  AAir"; t5 = " AAAAAA"; t6 = "AA       AA"; }
            if (st == 20) { t1 = string.Empty; t2 = string.Empty; t3 = string.Empty; t4 = "Virtual"; t5 = "Gimbot"; t6 = "Air"; }
        }
    }

}
