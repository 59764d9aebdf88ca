/*
 * Runs a six-row text menu and the in-game text readouts, rebuilding every label each frame in
 * Update from the current language, the BMenu.Menu flag, Status (the menu screen) and Mode (the
 * game phase). Input arrives through LC, which moves the pointer row Pnt, and RC, which acts on
 * the row under the pointer for the screen held in SStatus. The Click methods switch screens by
 * setting Status, which Update copies into SStatus. Play, Time and Sco hand control to GamePlay
 * and hide the menu. The language code lives in a static field that is kept in PlayerPrefs under
 * "Lang".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TextController : MonoBehaviour
{
    /// <summary>
    /// Aboute is the object cloned to build the About screen, and Abouti holds the clone while it
    /// exists. BGSO holds the clone made by ClickB, and Update destroys it once the screen is no
    /// longer "Background".
    /// </summary>
    public GameObject Aboute, Abouti, BGSO;
    /// <summary>
    /// Starts as the Inspector reference, but ClickB replaces it with the BGSelector on each new
    /// "GAmeS(Clone)". The Appearance screen then shows that selector's Now, Sttm and qun as its
    /// first three rows.
    /// </summary>
    public BGSelector BGS;
    /// <summary>
    /// The object ClickB instantiates. The name lookup that follows only finds the clone if this
    /// object's name makes Unity call the copy "GAmeS(Clone)".
    /// </summary>
    public GameObject BGSP;
    /// <summary>
    /// Holds "en" or "id" and selects which of the two mirrored blocks in Update draws the labels.
    /// Because it is static, it is shared by every instance and keeps its value across scene
    /// reloads within one run. Any other value, including null, makes Update draw nothing.
    /// </summary>
    [System.NonSerialized]
    public static string Lang;
    /// <summary>
    /// In Opening, Time and Score modes, Update writes Mode into vt.Stata and then copies vt.t1
    /// through vt.t6 into the six row labels.
    /// </summary>
    public VText vt;
    /// <summary>
    /// Supplies SScore1 to SScore6 for the 1, 3 and 5 minute score tables. Update sets g to true on
    /// every frame such a table is visible.
    /// </summary>
    public TString TS;
    /// <summary>
    /// Supplies the row names n1 to n6 for every score table. RC calls HST, HS1, HS3 or HS5 on it,
    /// and Res and ResAll call its RGame methods.
    /// </summary>
    public HighScore HS;
    /// <summary>
    /// When fain is true in Time or Score mode, the result table replaces vt's rows. While PreF is
    /// true, Update leaves the heading alone in those modes, and any frame that shows the table
    /// sets PreF back to false.
    /// </summary>
    public bool fain, PreF;
    /// <summary>
    /// One of "Opening", "GS", "Play", "Time" or "Score" is drawn when the menu is hidden. Start
    /// sets "Opening", and the launch methods set "GS" or "Play".
    /// </summary>
    public string Mode;
    public GamePlay GamePlay;
    public KalibrasiA Kalibrasi;
    public GameMode GameMode;
    /// <summary>
    /// While true and the menu is shown, Update draws only the calibration heading and FP3S in row
    /// five. Pointer and screen handling are skipped, and SStatus is not updated.
    /// </summary>
    public bool Callibrating;
    public BMenu BMenu;
    public Timer Timer;
    public Converter Co;
    /// <summary>
    /// IsClick is raised by the Click methods. Once it is raised, Update copies Status into SStatus
    /// each frame the menu is shown and not calibrating.
    /// </summary>
    public bool CanClick, IsClick;
    public Animator An;
    /// <summary>
    /// Status is the screen Update draws. SStatus is the screen RC acts on. SStatus follows Status
    /// only through Update or RMenu, so RC acts on the last screen Update has handled.
    /// </summary>
    public string SStatus,Status;
    /// <summary>
    /// Pnt is the pointer row (1 to 6). LPnt is the last row the current screen allows, and Update
    /// sets it per screen. LC wraps Pnt within 1..LPnt.
    /// </summary>
    public int Pnt,LPnt;
    /// <summary>
    /// Judul is the heading. Isi1 to Isi6 are the left-hand row labels. Val1 to Val6 are the
    /// right-hand column, which shows either the "&lt;" pointer or table values.
    /// </summary>
    public Text Judul, Isi1,Val1, Isi2,Val2, Isi3,Val3, Isi4,Val4, Isi5,Val5, Isi6,Val6;
    /// <summary>
    /// CT is appended to the heading in Score mode in place of the fixed "/14" used in Time mode.
    /// FP3S is the calibration status line built by Geee.
    /// </summary>
    public string CT,FP3S;

    /// <summary>
    /// Picks the language before the first Update draws anything, then blanks the rows and starts
    /// in Opening mode.
    /// </summary>
    public virtual void Start()
    {
        // An empty stored value means no language has been saved yet, or PlayerPrefs was wiped by
        // Res or ResAll. In that case the system language decides: Indonesian gives "id", and
        // anything else gives "en".
        if (PlayerPrefs.GetString("Lang") == string.Empty)
        {
            if (Application.systemLanguage == SystemLanguage.Indonesian)
            
            {
                Lang = "id";
            
            }
            else
            {
                Lang = "en";
            
            }
        }
        else if (PlayerPrefs.GetString("Lang") == "en" || PlayerPrefs.GetString("Lang") == "id")
        {
            // Only the two known codes are accepted from storage. Any other non-empty stored
            // string leaves Lang with whatever value the static field already held, which is null
            // on a fresh start.
            Lang = PlayerPrefs.GetString("Lang");
        
        }
        // Empty clears the rows and the value column but leaves Judul as set in the scene.
        Empty();
        this.Mode = "Opening";

    }

    /// <summary>
    /// Rebuilds the labels each frame. The "en" and "id" blocks do the same work with different
    /// literal text. Inside a block, the menu part (BMenu.Menu true) handles calibration, the
    /// pointer and the screen matching Status. The game part (BMenu.Menu false) draws by Mode. The
    /// escape check runs afterwards whatever the language.
    /// </summary>
    public virtual void Update()
    {
        // The whole English block is skipped unless Lang is exactly "en". The "id" block below has
        // the same layout.
        if(Lang == "en") 
        {
            // Menu screens are drawn only while BMenu.Menu is true. When it is false, the else
            // branch further down only tells any About clone to run CADE.
            if (BMenu.Menu == true)
            {
                // This branch and the one below both test the same flag, and nothing between them
                // changes it, so only one of the two runs per frame.
                if(Callibrating == true )
                {
                    this.Judul.text = "Callibration";
                    this.Isi1.text = string.Empty;
                    this.Isi2.text = string.Empty;
                    this.Isi3.text = string.Empty;
                    this.Isi4.text = string.Empty;
                    // FP3S comes from Geee. It is "Callibrating....." or an "FPS = n/3s" line,
                    // depending on the last value passed there.
                    Isi5.text = FP3S;
                    this.Isi6.text = string.Empty;
                    Val1.text = string.Empty;
                    Val2.text = string.Empty;
                    Val3.text = string.Empty;
                    Val4.text = string.Empty;
                    Val5.text = string.Empty;
                    Val6.text = string.Empty;
                
                }
                // The screen branches below are independent ifs, not an else chain. A Status
                // matches at most one of them, but the Background and About tests each also have
                // an else part that runs for every other Status.
                if (Callibrating == false)
                {
                    // RC acts on SStatus rather than Status, so a screen change made by Click
                    // takes effect for input only after this copy has run on a later frame.
                    if (IsClick == true) SStatus = Status;
                    // Puts "<" in the value cell of the pointer row and clears the other five
                    // cells. When Pnt is 0 or above 6, none of these branches runs and the cells
                    // keep their old text. For example, Pnt 3 shows the marker in Val3 only.
                    if (Pnt == 1)
                    {
                        Val1.text = "<";
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 2)
                    {
                        Val1.text = string.Empty;
                        Val2.text = "<";
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 3)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = "<";
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 4)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = "<";
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 5)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = "<";
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 6)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = "<";
                    }
                    // Each screen sets LPnt to the number of rows the pointer may reach. LC reads
                    // it on its next call, so after a screen change the limit takes effect from
                    // this frame on.
                    if (Status == "Menu")
                    {
                        LPnt = 6;
                        this.Judul.text = "Menu";
                        this.Isi1.text = "Play.......................................";
                        this.Isi2.text = "Time.......................................";
                        this.Isi3.text = "Score......................................";
                        this.Isi4.text = "HighScore..................................";
                        this.Isi5.text = "Option.....................................";
                        this.Isi6.text = "Exit.......................................";
                    }
                    // "Score" is the time-limit picker. Its four reachable rows map in RC to
                    // Sco("1m"), Sco("3m"), Sco("5m") and back to Menu. Rows five and six are dot
                    // filler that LPnt 4 keeps the pointer away from.
                    if (Status == "Score")
                    {
                        LPnt = 4;
                        this.Judul.text = "TimeLimit";
                        this.Isi1.text = "1-Min..................................";
                        this.Isi2.text = "3-Min..................................";
                        this.Isi3.text = "5-Min................................";
                    
                        this.Isi4.text = "Cancel................................";
                        this.Isi5.text = ".....................................";
                        this.Isi6.text = "........................................";
                    }
                    // LPnt 5 limits the pointer to the four table choices and Cancel. Row six only
                    // holds filler.
                    if (Status == "HS")
                    {
                        LPnt = 5;
                        this.Judul.text = "HighScore";
                        this.Isi1.text = "Fastest..................................";
                        this.Isi2.text = "Highest-1Min..................................";
                        this.Isi3.text = "Highest-3Min................................";
                        this.Isi4.text = "Highest-5Min................................";
                    
                        this.Isi5.text = "Cancel.....................................";
                        this.Isi6.text = "........................................";
                    }
                    // All six rows are reachable. In RC they map to calibration, Lang, ResetAll,
                    // Background via ClickB, About via Click2, and back to Menu.
                    if (Status == "Option")
                    {
                        LPnt = 6;
                        this.Judul.text = "Option";
                        this.Isi1.text = "Callibration.............................";
                        this.Isi2.text = "Language.........................";
                        this.Isi3.text = "ResetGame..................................";
                        this.Isi4.text = "Appearance.......................................";
                        this.Isi5.text = "About.....................................";
                        this.Isi6.text = "Cancel........................................";
                    }
                    // With LPnt 2, only No (row 1) and Yes (row 2) are selectable. RC sends Yes to
                    // Res.
                    if (Status == "Reset")
                    {
                        LPnt = 2;
                        this.Judul.text = "ResetScore?";
                        this.Isi1.text = "No..................................";
                        this.Isi2.text = "Yes.................................";
                        this.Isi3.text = ".....................................";
                        this.Isi4.text = ".......................................";
                        this.Isi5.text = ".....................................";
                        this.Isi6.text = "........................................";
                    }
                    // A single-row screen with no heading. RC's only action here returns to Menu
                    // from row 1.
                    if (Status == "Deleted")
                    {
                        LPnt = 1;
                        this.Judul.text = string.Empty;
                        this.Isi1.text = string.Empty;
                        this.Isi2.text = string.Empty;
                        this.Isi3.text = string.Empty;
                        this.Isi4.text = string.Empty;
                        this.Isi5.text = "          Deleted";
                        this.Isi6.text = string.Empty;
                    }
                    // LPnt 2 limits selection to No and Yes. Rows four and five are extra text the
                    // pointer cannot reach. RC sends Yes to ResAll.
                    if (Status == "ResetAll")
                    {
                        LPnt = 2;
                        this.Judul.text = "ResetGame?";
                        this.Isi1.text = "No..................................";
                        this.Isi2.text = "Yes.................................";
                        this.Isi3.text = ".....................................";
                        this.Isi4.text = "AllGameData.......................................";
                        this.Isi5.text = "IncludeScore.....................................";
                        this.Isi6.text = "........................................";
                    }
                    // Score-table screens set LPnt 1, so RC only accepts row 1, which returns to
                    // HS. Because this branch runs after the pointer code, its Val assignments
                    // overwrite the "<" in the same frame, so no pointer is visible here.
                    if (Status == "HST")
                    {
                        LPnt = 1;
                        // Convert is set to true on each frame this table is drawn. The r1 to r6
                        // strings are then read from Co straight after.
                        Co.Convert = true;
                        this.Judul.text = "Fastest";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = Co.r1;
                        Val2.text = Co.r2;
                        Val3.text = Co.r3;
                        Val4.text = Co.r4;
                        Val5.text = Co.r5;
                        Val6.text = Co.r6;
                        // A converted value equal to the literal "166:40" is shown as a dotted
                        // filler instead of the value. Each of the six slots is checked
                        // separately.
                        if (Co.r1 == "166:40")
                        {
                            Val1.text = "..............";
                        }
                        if (Co.r2 == "166:40")
                        {
                            Val2.text = "..............";
                        }
                        if (Co.r3 == "166:40")
                        {
                            Val3.text = "..............";
                        }
                        if (Co.r4 == "166:40")
                        {
                            Val4.text = "..............";
                        }
                        if (Co.r5 == "166:40")
                        {
                            Val5.text = "..............";
                        }
                        if (Co.r6 == "166:40")
                        {
                            Val6.text = "..............";
                        }
                    }
                    // Same layout as the fastest table, but the values come from TS. Each is
                    // wrapped in dots, so an SScore1 of "120" shows as "...120.....".
                    if (Status == "HS1")
                    {
                        LPnt = 1;
                        // g is set to true on each frame this table is drawn, before the six
                        // SScore strings are read.
                        TS.g= true;
                        this.Judul.text = "Highest-1Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        // Compares the raw SScore string, not the wrapped text, with "-10000". A
                        // match replaces the whole cell with the dotted filler.
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }
                    // Identical to the HS1 screen apart from the heading. All three timed tables
                    // read the same TS.SScore1 to SScore6 fields.
                    if (Status == "HS3")
                    {
                        LPnt = 1;
                        TS.g = true;
                        this.Judul.text = "Highest-3Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }
                    // The third copy of the timed table, differing only by its heading text.
                    if (Status == "HS5")
                    {
                        LPnt = 1;
                        TS.g = true;
                        this.Judul.text = "Highest-5Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }

                    // While Status is "Background", the rows show the selector's current texts.
                    // Row four offers help and row five returns to Option.
                    if (Status == "Background")
                    {
                        LPnt = 5;
                        Judul.text = "Appearance";
                        Isi1.text = BGS.Now;
                        Isi2.text = BGS.Sttm;
                        Isi3.text = BGS.qun;
                        Isi4.text = "Help";
                        Isi5.text = "Cancel";
                        Isi6.text = string.Empty;
                    }
                    else
                    {
                        // On any other screen, a leftover selector clone is destroyed. The name
                        // check keeps this from destroying any other object held in BGSO. The
                        // reference itself is not cleared, but Unity treats a destroyed object as
                        // null, so the test stops passing once the destroy has completed.
                        if (BGSO != null)
                        {
                            if (BGSO.name == "GAmeS(Clone)")
                            {
                                UnityEngine.Object.Destroy(BGSO);
                            }
                        }
                    }
                    // Three reachable rows: English, Indonesia and Cancel. RC passes "en" or "id"
                    // to Langu.
                    if (Status == "Lang")
                    {
                        LPnt = 3;
                        Judul.text = "Language";
                        Isi1.text = "English";
                        Isi2.text = "Indonesia";
                        Isi3.text = "Cancel";
                        Isi5.text = string.Empty;
                        Isi4.text = string.Empty;
                        Isi6.text = string.Empty;
                
                    
                    
                    }
                        // The About screen creates its clone only when none exists. Unity's null
                        // test is also true for a destroyed object, so leaving and returning
                        // builds a new clone.
                        if (Status == "About")
                        {
                            LPnt = 1;
                            Judul.text = "About";
                            Isi1.text = "Senja";
                            Isi2.text = "By";
                            Isi3.text = "Seldalix";
                        
                            Isi4.text = string.Empty;
                            Isi5.text = "rentatec";
                            Isi6.text = "       .example";
                        
                        
                            // Instantiate's result is not kept, and the clone is found again by
                            // name. This relies on Aboute being named "About" so that Unity calls
                            // the copy "About(Clone)".
                            if (Abouti == null)
                            {
                                Instantiate(Aboute,Aboute.transform.position,Aboute.transform.rotation);
                                Abouti = GameObject.Find("About(Clone)");
                            }
                        }
                        else
                        {
                            // On every other screen, an existing About clone is told to run CADE
                            // on the Destro component in it or its children. This repeats each
                            // frame for as long as Abouti is not null.
                            if (Abouti) ((Destro)Abouti.GetComponentInChildren(typeof(Destro))).CADE();


                            
                    }
                        // LPnt 0 keeps LC from moving the pointer, and Application.Quit is called
                        // on each frame this screen is drawn.
                        if (Status == "Exit")
                        {
                            LPnt = 0;
                            Judul.text = string.Empty;
                            Isi1.text = string.Empty;
                            Isi2.text = string.Empty;
                            Isi3.text = string.Empty;
                        
                            Isi4.text = "           SeeYou";
                            Isi5.text = string.Empty;
                            Isi6.text = string.Empty;
                            Application.Quit();
                        }
                    }
            }

            else {
                // While the menu is hidden, any About clone gets the same CADE call as when
                // another screen is shown.
                if (Abouti)
                    ((Destro)Abouti.GetComponentInChildren(typeof(Destro))).CADE();


            
            }


            // Game-phase drawing. Only the branch whose name equals Mode runs, and an unknown Mode
            // leaves all labels as they are.
            if (!BMenu.Menu)
            {
                // The value column is not touched here, so the blanking done by Start is what
                // keeps it empty during the opening.
                if (Mode == "Opening")
                {
                    Judul.text = string.Empty;
                    vt.Stata = Mode;
                    Isi1.text = vt.t1;
                    Isi2.text = vt.t2;
                    Isi3.text = vt.t3;
                    Isi4.text = vt.t4;
                    Isi5.text = vt.t5;
                    Isi6.text = vt.t6;
                }
                // Empty clears rows and values but not Judul, so the heading set just before stays
                // visible.
                if (Mode == "GS")
                {
                    Judul.text = "GetReady";
                    Empty();
                }
                // EMenu clears the heading as well as both columns, leaving the whole text area
                // blank during play.
                if (Mode == "Play")
                {
                    Judul.text = string.Empty;
                    EMenu();
                }
                // Before the round ends (fain false), the heading shows score, timer and a fixed
                // total, and the rows come from vt. After it ends, the rows become the fastest
                // table.
                if (Mode == "Time")
                {
                    vt.Stata = Mode;
                    if (fain == false)
                    {
                        // Builds the heading by string concatenation. With GamePlay.SScore 7 and
                        // Timer.f 45 it reads "7/45/14". While PreF is true, the heading keeps its
                        // previous text.
                        if (!PreF) Judul.text = GamePlay.SScore + "/" + Timer.f + "/14";
                        Isi1.text = vt.t1;
                        Isi2.text = vt.t2;
                        Isi3.text = vt.t3;
                        Isi4.text = vt.t4;
                        Isi5.text = vt.t5;
                        Isi6.text = vt.t6;
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                        Val6.text = string.Empty;
                    }
                    // The end-of-round table uses the same Co strings and "166:40" filler rule as
                    // the HST menu screen. The heading is left with its last text.
                    if (fain == true)
                    {
                        // Showing the table clears PreF, so if fain becomes false again, the next
                        // frame rebuilds the heading.
                        PreF = false;
                        this.Co.Convert = true;
                        Isi1.text = "1)."+HS.n1+"..................................";
                        Isi2.text = "2)."+HS.n2+"..................................";
                        Isi3.text = "3)."+HS.n3+"..................................";
                        Isi4.text = "4)."+HS.n4+"..................................";
                        Isi5.text = "5)."+HS.n5+"..................................";
                        Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = Co.r1;
                        Val2.text = Co.r2;
                        Val3.text = Co.r3;
                        Val4.text = Co.r4;
                        Val5.text = Co.r5;
                        Val6.text = Co.r6;
                        if (Co.r1 == "166:40")
                        {
                            Val1.text = "..............";
                        }
                        if (Co.r2 == "166:40")
                        {
                            Val2.text = "..............";
                        }
                        if (Co.r3 == "166:40")
                        {
                            Val3.text = "..............";
                        }
                        if (Co.r4 == "166:40")
                        {
                            Val4.text = "..............";
                        }
                        if (Co.r5 == "166:40")
                        {
                            Val5.text = "..............";
                        }
                        if (Co.r6 == "166:40")
                        {
                            Val6.text = "..............";
                        }
                    }
                }
                // Same two phases as Time mode, but the table comes from TS with the "-10000"
                // filler rule.
                if (Mode == "Score")
                {
                    vt.Stata = Mode;
                    if (fain == false)
                    {
                        // CT replaces the fixed total, so with SScore 7, Timer.f 30 and CT "60",
                        // the heading reads "7/30/60".
                        if (!PreF) Judul.text = GamePlay.SScore + "/" + Timer.f + "/" + CT;
                        Isi1.text = vt.t1;
                        Isi2.text = vt.t2;
                        Isi3.text = vt.t3;
                        Isi4.text = vt.t4;
                        Isi5.text = vt.t5;
                        Isi6.text = vt.t6;
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                        Val6.text = string.Empty;
                    }
                    // PreF is cleared and TS.g raised on each frame the timed table is shown.
                    if (fain == true)
                    {
                        PreF = false;
                        this.TS.g = true;
                        Isi1.text = "1)."+HS.n1+"..................................";
                        Isi2.text = "2)."+HS.n2+"..................................";
                        Isi3.text = "3)."+HS.n3+"..................................";
                        Isi4.text = "4)."+HS.n4+"..................................";
                        Isi5.text = "5)."+HS.n5+"..................................";
                        Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..." + TS.SScore1 + ".....";
                        Val2.text = "..." + TS.SScore2 + ".....";
                        Val3.text = "..." + TS.SScore3 + ".....";
                        Val4.text = "..." + TS.SScore4 + ".....";
                        Val5.text = "..." + TS.SScore5 + ".....";
                        Val6.text = "..." + TS.SScore6 + ".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }
                }
            }
        }

        // The Indonesian block mirrors the English one line for line, except for the label strings
        // and the extra selector cleanup in game mode near its end.
        if (Lang == "id")
        {
            // Same menu rules as in the English block: only the texts written to Judul and the Isi
            // rows change.
            if (BMenu.Menu == true)
            {
                if (Callibrating == true)
                {
                    Judul.text = "Kalibrasi";
                    Isi1.text = string.Empty;
                    Isi2.text = string.Empty;
                    Isi3.text = string.Empty;
                    Isi4.text = string.Empty;
                    // Shows FP3S unchanged. Geee picks its calibration wording from Lang, so the
                    // text matches this block only if Lang was already "id" when Geee last ran
                    // with zero.
                    Isi5.text = FP3S;
                    Isi6.text = string.Empty;
                    Val1.text = string.Empty;
                    Val2.text = string.Empty;
                    Val3.text = string.Empty;
                    Val4.text = string.Empty;
                    Val5.text = string.Empty;
                    Val6.text = string.Empty;
                
                }
                if (Callibrating == false)
                {
                    // Same copy of Status into SStatus as in the English block. RC does not depend
                    // on the language.
                    if (IsClick == true) SStatus = Status;
                    if (Pnt == 1)
                    {
                        Val1.text = "<";
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 2)
                    {
                        Val1.text = string.Empty;
                        Val2.text = "<";
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 3)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = "<";
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 4)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = "<";
                        Val5.text = string.Empty;
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 5)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = "<";
                    
                        Val6.text = string.Empty;
                    }
                    if (Pnt == 6)
                    {
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                    
                        Val6.text = "<";
                    }
                    if (Status == "Menu")
                    {
                        LPnt = 6;
                        // Row order matches the English menu, so RC's row numbers mean the same
                        // choices in both languages.
                        this.Judul.text = "Pilihan";
                        this.Isi1.text = "Main.......................................";
                        this.Isi2.text = "Waktu.......................................";
                        this.Isi3.text = "Nilai......................................";
                        this.Isi4.text = "NilaiTeratas..................................";
                        this.Isi5.text = "Pengaturan.....................................";
                        this.Isi6.text = "Keluar.......................................";
                    }
                    if (Status == "Score")
                    {
                        LPnt = 4;
                        this.Judul.text = "BatasWaktu";
                        this.Isi1.text = "1-Min..................................";
                        this.Isi2.text = "3-Min..................................";
                        this.Isi3.text = "5-Min................................";
                    
                        this.Isi4.text = "Kembali................................";
                        this.Isi5.text = ".....................................";
                        this.Isi6.text = "........................................";
                    }
                    if (Status == "HS")
                    {
                        LPnt = 5;
                        this.Judul.text = "NilaiTeratas";
                        this.Isi1.text = "Tercepat..................................";
                        this.Isi2.text = "Tertinggi-1Min..................................";
                        this.Isi3.text = "tertinggi-3Min................................";
                        this.Isi4.text = "Tertinggi-5Min................................";
                    
                        this.Isi5.text = "Kembali.....................................";
                        this.Isi6.text = "........................................";
                    }
                    if (Status == "Option")
                    {
                        LPnt = 6;
                        this.Judul.text = "Pengaturan";
                        this.Isi1.text = "Kalibrasi.............................";
                        this.Isi2.text = "Bahasa.........................";
                        this.Isi3.text = "SetelUlang..................................";
                        this.Isi4.text = "Tampilan.......................................";
                        this.Isi5.text = "Tentang.....................................";
                        this.Isi6.text = "Kembali........................................";
                    }
                    if (Status == "Reset")
                    {
                        LPnt = 2;
                        this.Judul.text = "HapusNilai?";
                        this.Isi1.text = "Tidak..................................";
                        this.Isi2.text = "Iya.................................";
                        this.Isi3.text = ".....................................";
                        this.Isi4.text = ".......................................";
                        this.Isi5.text = ".....................................";
                        this.Isi6.text = "........................................";
                    }
                    if (Status == "Deleted")
                    {
                        LPnt = 1;
                        this.Judul.text = string.Empty;
                        this.Isi1.text = string.Empty;
                        this.Isi2.text = string.Empty;
                        this.Isi3.text = string.Empty;
                        this.Isi4.text = string.Empty;
                        // The padding spaces place the text in the row label the same way as the
                        // English "Deleted" line.
                        this.Isi5.text = "          Terhapus";
                        this.Isi6.text = string.Empty;
                    }
                    if (Status == "ResetAll")
                    {
                        LPnt = 2;
                        this.Judul.text = "SetelUlang?";
                        this.Isi1.text = "Tidak..................................";
                        this.Isi2.text = "Iya.................................";
                        this.Isi3.text = ".....................................";
                        this.Isi4.text = "SemuaDataPermainan.......................................";
                        this.Isi5.text = "TermasukNilai.....................................";
                        this.Isi6.text = "........................................";
                    }

                    // Same as the English fastest table. Co.Convert is raised each frame, and
                    // "166:40" values show as filler.
                    if (Status == "HST")
                    {
                        LPnt = 1;
                        Co.Convert = true;
                        this.Judul.text = "Tercepat";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = Co.r1;
                        Val2.text = Co.r2;
                        Val3.text = Co.r3;
                        Val4.text = Co.r4;
                        Val5.text = Co.r5;
                        Val6.text = Co.r6;
                        if (Co.r1 == "166:40")
                        {
                            Val1.text = "..............";
                        }
                        if (Co.r2 == "166:40")
                        {
                            Val2.text = "..............";
                        }
                        if (Co.r3 == "166:40")
                        {
                            Val3.text = "..............";
                        }
                        if (Co.r4 == "166:40")
                        {
                            Val4.text = "..............";
                        }
                        if (Co.r5 == "166:40")
                        {
                            Val5.text = "..............";
                        }
                        if (Co.r6 == "166:40")
                        {
                            Val6.text = "..............";
                        }
                    }
                    if (Status == "HS1")
                    {
                        LPnt = 1;
                        TS.g = true;
                        this.Judul.text = "Tertinggi-1Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }
                    if (Status == "HS3")
                    {
                        LPnt = 1;
                        TS.g = true;
                        this.Judul.text = "Tertinggi-3Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }
                    if (Status == "HS5")
                    {
                        LPnt = 1;
                        TS.g = true;
                        this.Judul.text = "Tertinggi-5Min";
                        this.Isi1.text = "1)."+HS.n1+"..................................";
                        this.Isi2.text = "2)."+HS.n2+"..................................";
                        this.Isi3.text = "3)."+HS.n3+"..................................";
                        this.Isi4.text = "4)."+HS.n4+"..................................";
                        this.Isi5.text = "5)."+HS.n5+"..................................";
                        this.Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..."+TS.SScore1+".....";
                        Val2.text = "..."+TS.SScore2+".....";
                        Val3.text = "..."+TS.SScore3+".....";
                        Val4.text = "..."+TS.SScore4+".....";
                        Val5.text = "..."+TS.SScore5+".....";
                        Val6.text = "..."+TS.SScore6+".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    }

                    // Rows come from BGS as in English. Only the help and back labels are
                    // translated.
                    if (Status == "Background")
                    {
                        LPnt = 5;
                        Judul.text = "Tampilan";
                        Isi1.text = BGS.Now;
                        Isi2.text = BGS.Sttm;
                        Isi3.text = BGS.qun;
                        Isi4.text = "Bantuan";
                        Isi5.text = "Kembali";
                        Isi6.text = string.Empty;
                    }
                    else
                    {
                        // Same cleanup as the English block: the selector clone is destroyed once
                        // any screen other than Background is drawn.
                        if (BGSO != null)
                        {
                            if (BGSO.name == "GAmeS(Clone)")
                            {
                                UnityEngine.Object.Destroy(BGSO);
                            
                            }
                        }
                    }
                    if (Status == "Lang")
                    {
                        LPnt = 3;
                        Judul.text = "Bahasa";
                        Isi1.text = "English";
                        Isi2.text = "Indonesia";
                        Isi3.text = "Kembali";
                        Isi5.text = string.Empty;
                        Isi4.text = string.Empty;
                        Isi6.text = string.Empty;
                
                    
                    
                    }
                        if (Status == "About")
                        {
                            LPnt = 1;
                            Judul.text = "Tentang";
                            Isi1.text = "Senja";
                            Isi2.text = "By";
                            Isi3.text = "Seldalix";
                        
                            Isi4.text = string.Empty;
                            Isi5.text = "rentatec";
                            Isi6.text = "       .example";
                            // Same clone-once rule as the English About screen. The Find by
                            // "About(Clone)" must succeed for later CADE calls to reach it.
                            if (Abouti == null)
                            {
                                Instantiate(Aboute,Aboute.transform.position,Aboute.transform.rotation);
                                Abouti = GameObject.Find("About(Clone)");
                            }
                        }
                        else
                        {
                            // Same CADE call as in the English block for any screen other than
                            // About.
                            if (Abouti) ((Destro)Abouti.GetComponentInChildren(typeof(Destro))).CADE();


                            
                    }
                        if (Status == "Exit")
                        {
                            LPnt = 0;
                            Judul.text = string.Empty;
                            Isi1.text = string.Empty;
                            Isi2.text = string.Empty;
                            Isi3.text = string.Empty;
                        
                            // Exit in Indonesian. Quit is requested each frame exactly as in the
                            // English branch.
                            Isi4.text = " SampaiJumpa";
                            Isi5.text = string.Empty;
                            Isi6.text = string.Empty;
                            Application.Quit();
                        }
                    }
            }

            else {
                // Hidden-menu About teardown, the same as in English.
                if (Abouti)
                    ((Destro)Abouti.GetComponentInChildren(typeof(Destro))).CADE();


            
            }


            if (!BMenu.Menu)
            {
                // Game-phase drawing as in the English block, with translated headings for the GS
                // phase only.
                if (Mode == "Opening")
                {
                    Judul.text = string.Empty;
                    vt.Stata = Mode;
                    Isi1.text = vt.t1;
                    Isi2.text = vt.t2;
                    Isi3.text = vt.t3;
                    Isi4.text = vt.t4;
                    Isi5.text = vt.t5;
                    Isi6.text = vt.t6;
                }
                if (Mode == "GS")
                {
                    // Empty leaves this heading in place while clearing the rows.
                    Judul.text = "Bersiap";
                    Empty();
                }
                if (Mode == "Play")
                {
                    Judul.text = string.Empty;
                    EMenu();
                }
                if (Mode == "Time")
                {
                    vt.Stata = Mode;
                    if (fain == false)
                    {
                        // Same heading format as English: score, timer and "/14".
                        if (!PreF) Judul.text = GamePlay.SScore + "/" + Timer.f + "/14";
                        Isi1.text = vt.t1;
                        Isi2.text = vt.t2;
                        Isi3.text = vt.t3;
                        Isi4.text = vt.t4;
                        Isi5.text = vt.t5;
                        Isi6.text = vt.t6;
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                        Val6.text = string.Empty;
                    }
                    if (fain == true)
                    {
                        PreF = false;
                        this.Co.Convert = true;
                        Isi1.text = "1)."+HS.n1+"..................................";
                        Isi2.text = "2)."+HS.n2+"..................................";
                        Isi3.text = "3)."+HS.n3+"..................................";
                        Isi4.text = "4)."+HS.n4+"..................................";
                        Isi5.text = "5)."+HS.n5+"..................................";
                        Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = Co.r1;
                        Val2.text = Co.r2;
                        Val3.text = Co.r3;
                        Val4.text = Co.r4;
                        Val5.text = Co.r5;
                        Val6.text = Co.r6;
                        if (Co.r1 == "166:40")
                        {
                            Val1.text = "..............";
                        }
                        if (Co.r2 == "166:40")
                        {
                            Val2.text = "..............";
                        }
                        if (Co.r3 == "166:40")
                        {
                            Val3.text = "..............";
                        }
                        if (Co.r4 == "166:40")
                        {
                            Val4.text = "..............";
                        }
                        if (Co.r5 == "166:40")
                        {
                            Val5.text = "..............";
                        }
                        if (Co.r6 == "166:40")
                        {
                            Val6.text = "..............";
                        }
                    }
                }
                if (Mode == "Score")
                {
                    vt.Stata = Mode;
                    if (fain == false)
                    {
                        // Same heading format with CT as in English.
                        if (!PreF) Judul.text = GamePlay.SScore + "/" + Timer.f + "/" + CT;
                        Isi1.text = vt.t1;
                        Isi2.text = vt.t2;
                        Isi3.text = vt.t3;
                        Isi4.text = vt.t4;
                        Isi5.text = vt.t5;
                    
                        Isi6.text = vt.t6;
                        Val1.text = string.Empty;
                        Val2.text = string.Empty;
                        Val3.text = string.Empty;
                        Val4.text = string.Empty;
                        Val5.text = string.Empty;
                        Val6.text = string.Empty;
                    
                    }
                    if (fain == true)
                    {
                        PreF = false;
                        this.TS.g = true;
                        Isi1.text = "1)."+HS.n1+"..................................";
                        Isi2.text = "2)."+HS.n2+"..................................";
                        Isi3.text = "3)."+HS.n3+"..................................";
                        Isi4.text = "4)."+HS.n4+"..................................";
                        Isi5.text = "5)."+HS.n5+"..................................";
                        Isi6.text = "6)."+HS.n6+"..................................";
                        Val1.text = "..." + TS.SScore1 + ".....";
                        Val2.text = "..." + TS.SScore2 + ".....";
                        Val3.text = "..." + TS.SScore3 + ".....";
                        Val4.text = "..." + TS.SScore4 + ".....";
                        Val5.text = "..." + TS.SScore5 + ".....";
                        Val6.text = "..." + TS.SScore6 + ".....";
                        if (TS.SScore1 == "-10000")
                        {
                            Val1.text = "..............";
                        }
                        if (TS.SScore2 == "-10000")
                        {
                            Val2.text = "..............";
                        }
                        if (TS.SScore3 == "-10000")
                        {
                            Val3.text = "..............";
                        }
                        if (TS.SScore4 == "-10000")
                        {
                            Val4.text = "..............";
                        }
                        if (TS.SScore5 == "-10000")
                        {
                            Val5.text = "..............";
                        }
                        if (TS.SScore6 == "-10000")
                        {
                            Val6.text = "..............";
                        }
                    
                    }
                }

                // Unlike the English block, the Indonesian game branch also destroys a leftover
                // selector clone each frame while the menu is hidden.
                if (BGSO != null)
                {
                    if (BGSO.name == "GAmeS(Clone)")
                    {
                        UnityEngine.Object.Destroy(BGSO);
                            
                        }
                }
            }


            }
            // GetKey is true on every frame the key is held, so this runs repeatedly and re-sends
            // Click("Exit") each time.
            if (Input.GetKey("escape"))
            {

            // Click ignores calls while BMenu.Menu is false, so the menu flag must be raised first
            // for the Exit screen to be set from within a game.
            BMenu.Menu = true;

            // Sets Status to "Exit". The next Update draws the goodbye text in the current
            // language and requests Quit.
            Click("Exit");
        }
        


    }



    /// <summary>
    /// Moves the pointer down one row and wraps to the top. With LPnt 6, Pnt 3 becomes 4, and Pnt 6
    /// becomes 7 and then 1. On the Exit screen (LPnt 0), a pointer at 0 stays at 0.
    /// </summary>
    public virtual void LC()
    {
        // The lower bound keeps a pointer of 0 from being advanced. A pointer already above LPnt
        // is not incremented and is handled by the wrap below.
        if (Pnt <= LPnt && Pnt> 0 ) Pnt = Pnt + 1;

        // Any value past the limit goes back to row 1. This also fixes a stale pointer left over
        // from a screen with more rows.
        if (Pnt> LPnt ) Pnt = 1;
    }

    /// <summary>
    /// Acts on the selected row of the screen in SStatus. Every branch is an independent if, and
    /// each row calls at most one action. Nothing happens unless BMenu.Menu is true.
    /// </summary>
    public virtual void RC()
    {

        // With the menu hidden, RC ignores input entirely, so the game phase needs its own
        // controls.
        if (BMenu.Menu == true)
        {
            // Rows 1 and 2 start a game directly. Rows 3 to 6 only switch screens through Click.
            if (SStatus == "Menu")
            {
                // Play ends with Mode "Play", so the text area is cleared immediately on the next
                // frame.
                if (Pnt == 1) Play();
                // Time leaves Mode at "GS", so Update shows the get-ready heading with blank rows
                // for as long as Mode stays "GS".
                if (Pnt == 2) Time();
                if (Pnt == 3) Click("Score");
                if (Pnt == 4) Click("HS");
                if (Pnt == 5) Click("Option");
                if (Pnt == 6) Click("Exit");
            }
            // The three time limits are passed to GamePlay.ST as "1m", "3m" and "5m" through Sco.
            if (SStatus == "Score")
            {
                if (Pnt == 1) Sco("1m");
                if (Pnt == 2) Sco("3m");
                if (Pnt == 3) Sco("5m");
                if (Pnt == 4) Click("Menu");
            }

            // Row 1 does not change Status. It only calls Kalibrasi.Teste, so whether calibration
            // text appears depends on the Callibrating flag being set.
            if (SStatus == "Option")
            {
                // No Click is made here, so Pnt, Status and the animator are left as they are.
                if (Pnt == 1) Kalibrasi.Teste();
                if (Pnt == 2) Click("Lang");
                if (Pnt == 3) Click("ResetAll");
                // ClickB creates the background selector object before the Background screen is
                // drawn, so BGS points at the new clone by the time Update reads it.
                if (Pnt == 4) ClickB("Background");
                // Click2 fires the "Show" trigger instead of "Click". Otherwise it matches Click.
                if (Pnt == 5) Click2("About");
                if (Pnt == 6) Click("Menu");
            }
            // Rows 1 to 4 call the selector on the clone made by ClickB. They do not change the
            // screen, and the rows show the selector's updated texts on the next frame.
            if (SStatus == "Background")
            {
                if (Pnt == 1) BGS.Bgg();
                if (Pnt == 2) BGS.Bgi();
                if (Pnt == 3) BGS.Bgq();
                if (Pnt == 4) BGS.Bgh();
                if (Pnt == 5) Click("Option");
            }



            if (SStatus == "About")
            {
                if (Pnt == 1) Click("Option");
            }
            // Res wipes the data and moves to the Deleted screen. Row 1 backs out to Option.
            if (SStatus == "Reset")
            {
                if (Pnt == 1) Click("Option");
                if (Pnt == 2) Res();
            }
            // Same choice as Reset, but ResAll also reloads the scene.
            if (SStatus == "ResetAll")
            {
                if (Pnt == 1) Click("Option");
                if (Pnt == 2) ResAll();
            }

            // The only way out of Deleted is row 1, back to Menu.
            if (SStatus == "Deleted")
            {
                if (Pnt == 1) Click("Menu");
            }
            // Rows 1 to 4 call HighScore with a fixed argument and make no Click here. Row 5
            // returns to Menu.
            if (SStatus == "HS")
            {
                // No Status change is made here, so which table screen follows depends on
                // HighScore.
                if (Pnt == 1) HS.HST(-1000000);
                if (Pnt == 2) HS.HS1(-1000000);
                if (Pnt == 3) HS.HS3(-1000000);
                if (Pnt == 4) HS.HS5(-1000000);
                if (Pnt == 5) Click("Menu");
            }
            // All four table screens share one exit: row 1 back to the HS list.
            if (SStatus == "HST" || SStatus == "HS1" || SStatus == "HS3" || SStatus == "HS5")
            {
                if (Pnt == 1) Click("HS");
            }
            // Rows 1 and 2 store the language and return to Option through Langu. Row 3 returns
            // without changing it.
            if (SStatus == "Lang")
            {
                if (Pnt == 1) Langu("en");
                if (Pnt == 2) Langu("id");
                if (Pnt == 3) Click("Option");

            }
        }
    }

    /// <summary>
    /// Switches to screen Cl, but only while the menu is shown. Calls made during a game are
    /// dropped.
    /// </summary>
    public virtual void Click(string Cl)
    {
        if (BMenu.Menu == true)
        {
            Pnt = 1;
            // Resets the pointer to the first row before the new screen is drawn, so the previous
            // screen's position never carries over.
            An.SetTrigger("Click");
            this.Status = Cl;
            // Raising IsClick makes Update copy the new Status into SStatus, so RC follows the new
            // screen from then on.
            IsClick = true;
            }
    }

    /// <summary>
    /// Same as Click apart from firing the "Show" animator trigger. RC uses it only for About.
    /// </summary>
    public virtual void Click2(string Cl)
    {
        if (BMenu.Menu == true)
        {
            Pnt = 1;
            An.SetTrigger("Show");
            this.Status = Cl;
            IsClick = true;
        }
    }

    /// <summary>
    /// Switches to screen Cl and creates a new selector object from BGSP, then points BGSO and BGS
    /// at it. Each call makes a new clone.
    /// </summary>
    public virtual void ClickB(string Cl)
    {
        if (BMenu.Menu == true)
        {
            Pnt = 1;
            An.SetTrigger("Click");
            Status = Cl;
            // The clone is placed at this object's position and rotation. The return value is
            // dropped, and the clone is found by name below.
            Instantiate(BGSP, transform.position, transform.rotation);
            // GameObject.Find returns null when nothing of that name is active. The next line
            // calls GetComponent on its own Find result, so it requires the clone to exist.
            BGSO = GameObject.Find("GAmeS(Clone)");
            // Fetches the component by its type name string. The cast replaces BGS, so later reads
            // of Now, Sttm and qun come from this clone.
            BGS = (BGSelector)GameObject.Find("GAmeS(Clone)").GetComponent("BGSelector");
            IsClick = true;
        }
    }

    /// <summary>
    /// Fires the animator's "Click" trigger without changing screen or pointer.
    /// </summary>
    public virtual void Animate()
    {
        An.SetTrigger("Click");
    }



    /// <summary>
    /// Jumps straight to the main menu by setting both Status and SStatus. This skips the IsClick
    /// copy and the animator trigger, and resets the pointer to row 1.
    /// </summary>
    public virtual void RMenu()
    {
        Status = "Menu";
        Pnt = 1;
        this.SStatus = "Menu";
    }

    /// <summary>
    /// Starts a free game: hides the menu, runs Kalibrasi.Testi and GamePlay.Putars, then starts
    /// GamePlay with "FPlay". The same first steps appear in Time and Sco, and this order is kept
    /// in all three.
    /// </summary>
    public virtual void Play()
    {
        // "GS" is replaced with "Play" before this method returns, so Update never sees it from
        // this call.
        Mode = "GS";
        this.BMenu.Menu= false;
        this.Kalibrasi.Testi();
        this.GamePlay.Putars();
        this.GamePlay.ST("FPlay");
        // Play mode makes Update blank the whole text area through EMenu.
        Mode = "Play";
        fain = false;
    }

    /// <summary>
    /// Timed game with the "TPlay" argument. Unlike Play, Mode is left at "GS".
    /// </summary>
    public virtual void Time()
    {
        Mode = "GS";
        this.BMenu.Menu= false;
        this.Kalibrasi.Testi();
        this.GamePlay.Putars();
        this.GamePlay.ST("TPlay");
        // fain false makes Time and Score modes show vt rows and the live heading instead of the
        // result table.
        fain = false;
    }

    /// <summary>
    /// Starts a game whose GamePlay.ST argument is the time limit code from the Score screen, such
    /// as "3m".
    /// </summary>
    public virtual void Sco(string Tm)
    {
        Mode = "GS";
        this.BMenu.Menu= false;
        this.Kalibrasi.Testi();
        this.GamePlay.Putars();
        // The code string is passed to GamePlay unchanged, so adding a limit needs a matching case
        // in GamePlay and a row in RC.
        this.GamePlay.ST(Tm);
        fain = false;
    }

    /// <summary>
    /// Blanks the six rows and six value cells but keeps Judul, so a heading written before the
    /// call stays visible.
    /// </summary>
    public virtual void Empty()
    {
        Isi1.text = string.Empty;
        Isi2.text = string.Empty;
        Isi3.text = string.Empty;
        Isi4.text = string.Empty;
        Isi5.text = string.Empty;
        Isi6.text = string.Empty;
        Val1.text = string.Empty;
        Val2.text = string.Empty;
        Val3.text = string.Empty;
        Val4.text = string.Empty;
        Val5.text = string.Empty;
        Val6.text = string.Empty;
    }

    /// <summary>
    /// Same as Empty but also clears Judul, giving a fully blank text area.
    /// </summary>
    public virtual void EMenu()
    {
        Judul.text = string.Empty;
        Isi1.text = string.Empty;
        Isi2.text = string.Empty;
        Isi3.text = string.Empty;
        Isi4.text = string.Empty;
        Isi5.text = string.Empty;
        Isi6.text = string.Empty;
        Val1.text = string.Empty;
        Val2.text = string.Empty;
        Val3.text = string.Empty;
        Val4.text = string.Empty;
        Val5.text = string.Empty;
        Val6.text = string.Empty;
    }

    /// <summary>
    /// Wipes all stored preferences, resets the four tables in HighScore, and shows the Deleted
    /// screen.
    /// </summary>
    public virtual void Res()
    {
        // DeleteAll also removes the saved "Lang" key. The static Lang keeps its value, and the
        // quit, pause and focus handlers write it back.
        PlayerPrefs.DeleteAll();
        HS.RGameT();
        HS.RGame1();
        HS.RGame3();
        HS.RGame5();
        Click("Deleted");
    }

    /// <summary>
    /// Same wipe and table reset as Res, followed by a reload of the current scene.
    /// </summary>
    public virtual void ResAll()
    {
        PlayerPrefs.DeleteAll();
        HS.RGameT();
        HS.RGame1();
        HS.RGame3();
        HS.RGame5();
        // The Deleted status set here belongs to this instance, and the reload that follows
        // creates the scene's objects again.
        Click("Deleted");
        // Reloads the scene by name. The reloaded object's Start finds no stored "Lang", so it
        // chooses again from the system language.
        UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevelName);
        }

    /// <summary>
    /// Fires the animator's "Show" trigger only, with no change of screen or pointer.
    /// </summary>
    public virtual void SA()
    {

        An.SetTrigger("Show");
    }


    /// <summary>
    /// Sets the language used from the next frame, stores it, and returns to the Option screen.
    /// </summary>
    public virtual void Langu(string LL)
    {

        // Lang is changed before the Click, so the Option screen that follows is drawn in the new
        // language.
        Lang = LL;
        // Saved right away as well as in the quit, pause and focus handlers, so the choice is
        // stored even if the app is stopped.
        PlayerPrefs.SetString("Lang", LL);
        Click("Option");
    }



    /// <summary>
    /// Stores the current static Lang when the application quits.
    /// </summary>
    public virtual void OnApplicationQuit()
    {

            PlayerPrefs.SetString("Lang", Lang);
        }


    /// <summary>
    /// Stores the language only when the app is going into pause (Pa true), not when it resumes.
    /// </summary>
    public virtual void OnApplicationPause(bool Pa)
    {
        if (Pa == true) PlayerPrefs.SetString("Lang", Lang);
         

    }

    /// <summary>
    /// Stores the language when the app loses focus (Fo false). Together with the pause and quit
    /// handlers, this writes the key back after Res has wiped it.
    /// </summary>
    public virtual void OnApplicationFocus(bool Fo)
    {
        if (Fo == false) PlayerPrefs.SetString("Lang", Lang);
            

    }

    /// <summary>
    /// Has an empty body, so calling it with any argument changes nothing.
    /// </summary>
    public virtual void Bg(string Bcg)
    {




    }

    /// <summary>
    /// Builds FP3S, the line shown in row five while calibrating.
    /// </summary>
    public virtual void Geee(int fp3)
    {
        // At 0, a language-specific waiting text is chosen. If Lang is neither code, FP3S keeps
        // its previous text.
        if (fp3 == 0 )
        {
            if(Lang == "id")FP3S = "Mengkalibrasi.....";
            if(Lang == "en")FP3S = "Callibrating.....";
        }
        // Positive counts are formatted directly, so 42 gives "FPS = 42/3s". Negative values leave
        // FP3S unchanged.
        if (fp3 > 0 )
            FP3S = "FPS = " + fp3.ToString() + "/3s";
    }

    public virtual void Main()
    {
    }
}
