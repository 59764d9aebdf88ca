/*
 * Unity components for a menu scene. BGStart spawns a prefab whose BGSelector loads saved quality,
 * background index and facing from PlayerPrefs and paints named scene renderers every frame.
 * BGSelector's Bgg/Bgi/Bgq/Bgh methods cycle those options and spawn a HelperP popup; the popup's
 * Mul clears the loading flags that made BGSelector call it. BMenu and Button turn touch or key
 * presses into button motion, menu toggles and press meters. Converter formats six HighScore
 * values as mm:ss, and Dest/Destro reset animator flags on input and delete their parent objects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class CText : MonoBehaviour
{
    public Renderer RSum;
    public Renderer RTar;
    public virtual void Start() { }
    public virtual void Update() { }
    public virtual void Main() { }
}
[Serializable]
public class BGStart : MonoBehaviour
{
    public GameObject BGP;
    public GameObject BGO;
    /// <summary>
    /// Keeps a handle to the spawned copy so Update can watch its BGSelector and remove it.
    /// </summary>
    public virtual void Start() => BGO = Instantiate(BGP, transform.position, transform.rotation);
    public virtual void Update()
    {
        // A destroyed GameObject tests false through Unity's overloaded bool, so once the copy is
        // gone this component removes itself on the next frame.
        if (BGO)
        {
            // Trbh is set by BGSelector.Update after it has applied materials for Inv 0 or 1, so
            // the copy is destroyed only after at least one paint pass.
            if (((BGSelector)BGO.GetComponent(typeof(BGSelector))).Trbh)
                Destroy(BGO);
        }
        else
            Destroy(this);
    }
    public virtual void Main() { }
}
[Serializable]
public class HelperP : MonoBehaviour
{
    public BGSelector BGS;
    public GamePlay GP;
    public TextController TC;
    public Sprite[] IMG;
    public Image Ima;
    public Image Glo;
    public Animator Anip;
    public virtual void Start()
    {
        // BGS is looked up only when the spawned selector exists; otherwise it stays unassigned.
        if (GameObject.Find("GAmeS(Clone)"))
            BGS = (BGSelector)GameObject.Find("GAmeS(Clone)").GetComponent("BGSelector");
        GP = (GamePlay)GameObject.Find("Game").GetComponent("GamePlay");
        TC = (TextController)GameObject.Find("Game").GetComponent("TextController");
        // The popup image, its glow image and its animator come from the first child and that
        // child's first child, so the prefab hierarchy must keep that order.
        Ima = (Image)gameObject.transform.GetChild(0).gameObject.GetComponent(typeof(Image));
        Glo = (Image)gameObject.transform.GetChild(0).GetChild(0).gameObject.GetComponent(typeof(Image));
        Anip = (Animator)gameObject.transform.GetChild(0).gameObject.GetComponent(typeof(Animator));
    }
    public virtual void Update() { }
    /// <summary>
    /// Picks the popup sprites from IMG by language ("id" or "en"), by popup kind ("HelpP" or
    /// "GetP") and by GamePlay.PoPe, then starts the matching animator bool. Each kind's two PoPe
    /// tests are complementary, so exactly one branch runs. IMG must hold at least 10 sprites:
    /// indices 0–4 and 8 for "id", 5–7 and 9 for "en", with 1 and 3 as the shared glows. Example:
    /// Lang "en", "HelpP", PoPe 7 takes IMG[9] and IMG[1].
    /// </summary>
    public virtual void Mul(string Sss)
    {
        // With no TextController or GamePlay found, nothing is shown and the loading flags stay
        // set.
        if (TC && GP)
        {
            if (TextController.Lang == "id")
            {
                if (Sss == "HelpP")
                {
                    if (GamePlay.PoPe <= 5)
                    {
                        Ima.sprite = IMG[0];
                        Glo.sprite = IMG[1];
                        Anip.SetBool("HelpP", true);
                    }
                    if (GamePlay.PoPe > 5)
                    {
                        Ima.sprite = IMG[8];
                        Glo.sprite = IMG[1];
                        Anip.SetBool("HelpP", true);
                    }
                }
                if (Sss == "GetP")
                {
                    if (GamePlay.PoPe <= 6)
                    {
                        Ima.sprite = IMG[2];
                        Glo.sprite = IMG[3];
                        Anip.SetBool("GetP", true);
                    }
                    if (GamePlay.PoPe > 6)
                    {
                        Ima.sprite = IMG[4];
                        Glo.sprite = IMG[3];
                        Anip.SetBool("GetP", true);
                    }
                }
            }
            if (TextController.Lang == "en")
            {
                if (Sss == "HelpP")
                {
                    if (GamePlay.PoPe <= 5)
                    {
                        Ima.sprite = IMG[5];
                        Glo.sprite = IMG[1];
                        Anip.SetBool("HelpP", true);
                    }
                    if (GamePlay.PoPe > 5)
                    {
                        Ima.sprite = IMG[9];
                        Glo.sprite = IMG[1];
                        Anip.SetBool("HelpP", true);
                    }
                }
                if (Sss == "GetP")
                {
                    if (GamePlay.PoPe <= 6)
                    {
                        Ima.sprite = IMG[6];
                        Glo.sprite = IMG[3];
                        Anip.SetBool("GetP", true);
                    }
                    if (GamePlay.PoPe > 6)
                    {
                        Ima.sprite = IMG[7];
                        Glo.sprite = IMG[3];
                        Anip.SetBool("GetP", true);
                    }
                }
            }
            // Clearing Loadi stops BGSelector.Update from calling Mul on every frame. These flags
            // are cleared even for a language other than "id" or "en", where no sprite is set.
            if (GameObject.Find("GAmeS(Clone)"))
                BGS.Loadi = false;
            GP.Loadin = false;
            GP.Loadino = false;
        }
    }
    public virtual void Main() { }
}
[Serializable]
public class BGSelector : MonoBehaviour
{
    public GamePlay GP;
    public Transform Heree;
    public HelperP HP;
    public GameObject HelpP;
    public Renderer BGB;
    public Renderer BGD;
    public Renderer KA1;
    public Renderer KA2;
    public Renderer KA3;
    public Renderer KA4;
    public Renderer KA5;
    public Renderer LA;
    /// <summary>
    /// Written with the full name because the Color component declared below hides
    /// UnityEngine.Color in this namespace.
    /// </summary>
    public UnityEngine.Color[] BGA;
    public UnityEngine.Color[] BGE;
    /// <summary>
    /// BGT, LAT and the colour arrays are indexed by KE, so each needs an entry for every index
    /// 0–6.
    /// </summary>
    public Texture[] BGT;
    public UnityEngine.Color[] KAA;
    public UnityEngine.Color[] KAE;
    public Texture[] LAT;
    public UnityEngine.Color[] LAA;
    public UnityEngine.Color[] LAE;
    public string qun;
    /// <summary>
    /// Quality as QualitySettings level plus one, kept in 1–4. A saved 0 means nothing has been
    /// saved yet.
    /// </summary>
    public int qua;
    /// <summary>
    /// KE is the background applied to the renderers. KES is the one currently browsed, which may
    /// be locked and then is never committed to KE.
    /// </summary>
    public int KE;
    public int KES;
    public int Tur;
    public string Str;
    /// <summary>
    /// 0 or 1, chooses which of BGT and LAT goes on the walls and which on LA.
    /// </summary>
    public int Inv;
    public string Now;
    public string Sttm;
    public TextController TC;
    public bool Loadi;
    public bool Trbh;
    public Renderer CV1;
    public Renderer CV2;
    /// <summary>
    /// Every renderer is found by exact GameObject name, so renaming a scene object breaks this
    /// lookup.
    /// </summary>
    public virtual void Start()
    {
        GP = (GamePlay)GameObject.Find("Game").GetComponent("GamePlay");
        Heree = GameObject.Find("Heree").transform;
        BGB = (Renderer)GameObject.Find("Tutup Belakang").GetComponent("Renderer");
        BGD = (Renderer)GameObject.Find("Tutup Depan").GetComponent("Renderer");
        KA1 = (Renderer)GameObject.Find("Dinding Belakang").GetComponent("Renderer");
        KA2 = (Renderer)GameObject.Find("Dinding Kiri").GetComponent("Renderer");
        KA3 = (Renderer)GameObject.Find("Dinding Kanan").GetComponent("Renderer");
        KA4 = (Renderer)GameObject.Find("Dinding Atas").GetComponent("Renderer");
        KA5 = (Renderer)GameObject.Find("Dinding Bawah").GetComponent("Renderer");
        LA = (Renderer)GameObject.Find("Tutup Belakang (1)").GetComponent("Renderer");
        TC = (TextController)GameObject.Find("Game").GetComponent("TextController");
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run derives qua from the
        // current quality level instead of forcing one.
        if (PlayerPrefs.GetInt("qua") == 0)
        {
            // A level above 3 gives qua over 4, which no label covers, so qun keeps its previous
            // value.
            qua = QualitySettings.GetQualityLevel() + 1;
            if (qua == 1)
                qun = "Terendah(Lowest)";
            if (qua == 2)
                qun = "Rendah(Low)";
            if (qua == 3)
                qun = "Normal";
            if (qua == 4)
                qun = "Tinggi(High)";
        }
        else
        {
            qua = PlayerPrefs.GetInt("qua");
            QualitySettings.SetQualityLevel(qua - 1, true);
            if (qua == 1)
                qun = "Terendah(Lowest)";
            if (qua == 2)
                qun = "Rendah(Low)";
            if (qua == 3)
                qun = "Normal";
            if (qua == 4)
                qun = "Tinggi(High)";
        }
        // Both indices start from the saved background, so browsing begins at the applied one.
        KE = PlayerPrefs.GetInt("KE");
        KES = PlayerPrefs.GetInt("KE");
        if (KE == 0)
            Now = "Telaga";
        if (KE == 1)
            Now = "THR";
        if (KE == 2)
            Now = "Sawah";
        if (KE == 3)
            Now = "SiangHari";
        if (KE == 4)
            Now = "JalanDesa";
        if (KE == 5)
            Now = "Rerumputan";
        if (KE == 6)
            Now = "Petang";
        Inv = PlayerPrefs.GetInt("Inv");
        if (Inv == 0)
            Sttm = "Depan(Front)";
        if (Inv == 1)
            Sttm = "Belakang(Back)";
        CV1 = (Renderer)GameObject.Find("Covera1").GetComponent("Renderer");
        CV2 = (Renderer)GameObject.Find("Covera2").GetComponent("Renderer");
    }
    /// <summary>
    /// Reapplies all textures and colours every frame from KE and Inv. Renderer.material returns a
    /// per-renderer material instance, so these changes do not touch the shared asset.
    /// </summary>
    public virtual void Update()
    {
        if (Inv == 0)
        {
            BGB.material.SetTexture("_EmissionMap", BGT[KE]);
            BGB.material.color = BGA[KE];
            BGB.material.SetColor("_EmissionColor", BGE[KE]);
            BGD.material.SetTexture("_EmissionMap", BGT[KE]);
            BGD.material.color = BGA[KE];
            BGD.material.SetColor("_EmissionColor", BGE[KE]);
            KA1.material.SetTexture("_EmissionMap", BGT[KE]);
            KA1.material.color = KAA[KE];
            KA1.material.SetColor("_EmissionColor", KAE[KE]);
            KA2.material.SetTexture("_EmissionMap", BGT[KE]);
            KA2.material.color = KAA[KE];
            KA2.material.SetColor("_EmissionColor", KAE[KE]);
            KA3.material.SetTexture("_EmissionMap", BGT[KE]);
            KA3.material.color = KAA[KE];
            KA3.material.SetColor("_EmissionColor", KAE[KE]);
            KA4.material.SetTexture("_EmissionMap", BGT[KE]);
            KA4.material.color = KAA[KE];
            KA4.material.SetColor("_EmissionColor", KAE[KE]);
            KA5.material.SetTexture("_EmissionMap", BGT[KE]);
            KA5.material.color = KAA[KE];
            KA5.material.SetColor("_EmissionColor", KAE[KE]);
            CV1.material.SetTexture("_EmissionMap", BGT[KE]);
            CV1.material.color = KAA[KE];
            CV1.material.SetColor("_EmissionColor", KAE[KE]);
            LA.material.SetTexture("_EmissionMap", LAT[KE]);
            LA.material.SetTexture("_OcclusionMap", LAT[KE]);
            LA.material.SetTexture("_MainTex", LAT[KE]);
            LA.material.color = LAA[KE];
            LA.material.SetColor("_EmissionColor", LAE[KE]);
            CV2.material.SetTexture("_EmissionMap", BGT[KE]);
            CV2.material.color = KAA[KE];
            CV2.material.SetColor("_EmissionColor", KAE[KE]);
            Trbh = true;
        }
        // Same paint pass with BGT and LAT swapped: the walls and covers take LAT and LA takes
        // BGT.
        if (Inv == 1)
        {
            BGB.material.SetTexture("_EmissionMap", LAT[KE]);
            BGB.material.color = BGA[KE];
            BGB.material.SetColor("_EmissionColor", BGE[KE]);
            BGD.material.SetTexture("_EmissionMap", LAT[KE]);
            BGD.material.color = BGA[KE];
            BGD.material.SetColor("_EmissionColor", BGE[KE]);
            KA1.material.SetTexture("_EmissionMap", LAT[KE]);
            KA1.material.color = KAA[KE];
            KA1.material.SetColor("_EmissionColor", KAE[KE]);
            KA2.material.SetTexture("_EmissionMap", LAT[KE]);
            KA2.material.color = KAA[KE];
            KA2.material.SetColor("_EmissionColor", KAE[KE]);
            KA3.material.SetTexture("_EmissionMap", LAT[KE]);
            KA3.material.color = KAA[KE];
            KA3.material.SetColor("_EmissionColor", KAE[KE]);
            KA4.material.SetTexture("_EmissionMap", LAT[KE]);
            KA4.material.color = KAA[KE];
            KA4.material.SetColor("_EmissionColor", KAE[KE]);
            KA5.material.SetTexture("_EmissionMap", LAT[KE]);
            KA5.material.color = KAA[KE];
            KA5.material.SetColor("_EmissionColor", KAE[KE]);
            CV1.material.SetTexture("_EmissionMap", LAT[KE]);
            CV1.material.color = KAA[KE];
            CV1.material.SetColor("_EmissionColor", KAE[KE]);
            LA.material.SetTexture("_EmissionMap", BGT[KE]);
            LA.material.SetTexture("_OcclusionMap", BGT[KE]);
            LA.material.SetTexture("_MainTex", BGT[KE]);
            LA.material.color = LAA[KE];
            LA.material.SetColor("_EmissionColor", LAE[KE]);
            CV2.material.SetTexture("_EmissionMap", LAT[KE]);
            CV2.material.color = KAA[KE];
            CV2.material.SetColor("_EmissionColor", KAE[KE]);
            Trbh = true;
        }
        // Keeps asking the helper to show the "HelpP" popup until HelperP.Mul clears Loadi.
        if (Loadi)
            HP.Mul("HelpP");
    }
    /// <summary>
    /// Steps KES through 0–6 and wraps: 6 becomes 7, which resets to 0, while 2 becomes 3. Only an
    /// unlocked index (KES at most GamePlay.PoPe) is copied to KE and saved. A locked one leaves KE
    /// as it was and shows the locked label in Sttm.
    /// </summary>
    public virtual void Bgg()
    {
        if (KES <= 6)
            KES++;
        if (KES > 6)
            KES = 0;
        if (KES == 0)
            Now = "Telaga";
        if (KES == 1)
            Now = "THR";
        if (KES == 2)
            Now = "Sawah";
        if (KES == 3)
            Now = "SiangHari";
        if (KES == 4)
            Now = "JalanDesa";
        if (KES == 5)
            Now = "Rerumputan";
        if (KES == 6)
            Now = "Petang";
        // Refreshes Sttm with the facing label in the current language, replacing a previous
        // locked text.
        if (KES <= GamePlay.PoPe)
        {
            KE = KES;
            PlayerPrefs.SetInt("KE", KE);
            if (TextController.Lang == "id")
            {
                if (Inv == 0)
                    Sttm = "Depan";
                if (Inv == 1)
                    Sttm = "Belakang";
            }
            if (TextController.Lang == "en")
            {
                if (Inv == 0)
                    Sttm = "Front";
                if (Inv == 1)
                    Sttm = "Back";
            }
        }
        if (KES > GamePlay.PoPe)
        {
            if (TextController.Lang == "id")
                Sttm = "(Terkunci)..?";
            if (TextController.Lang == "en")
                Sttm = "(Locked)..?";
        }
    }
    /// <summary>
    /// Toggles Inv only while the browsed background is unlocked: 0 becomes 1, and 1 becomes 2,
    /// which wraps to 0. The value is saved straight away.
    /// </summary>
    public virtual void Bgi()
    {
        if (KES <= GamePlay.PoPe)
        {
            if (Inv <= 1)
                Inv++;
            if (Inv > 1)
                Inv = 0;
            if (TextController.Lang == "id")
            {
                if (Inv == 0)
                    Sttm = "Depan";
                if (Inv == 1)
                    Sttm = "Belakang";
            }
            if (TextController.Lang == "en")
            {
                if (Inv == 0)
                    Sttm = "Front";
                if (Inv == 1)
                    Sttm = "Back";
            }
            PlayerPrefs.SetInt("Inv", Inv);
        }
        // Pressing this on a locked background spawns the help popup once. HP stays set
        // afterwards, so later presses do not spawn another while it exists.
        if (HP == null && KES > GamePlay.PoPe)
        {
            Instantiate(HelpP, Heree.position, Heree.rotation);
            // Instantiate names the copy after the prefab with "(Clone)" added, and this lookup
            // depends on that name.
            HP = (HelperP)GameObject.Find("HelpP(Clone)").GetComponent("HelperP");
            Loadi = true;
        }
    }
    /// <summary>
    /// Cycles qua through 1–4 (4 becomes 5, which wraps to 1), applies it as quality level qua - 1
    /// and saves it.
    /// </summary>
    public virtual void Bgq()
    {
        if (qua <= 4)
            qua++;
        if (qua > 4)
            qua = 1;
        QualitySettings.SetQualityLevel(qua - 1, true);
        if (TextController.Lang == "id")
        {
            if (qua == 1)
                qun = "Terendah";
            if (qua == 2)
                qun = "Rendah";
            if (qua == 3)
                qun = "Normal";
            if (qua == 4)
                qun = "Tinggi";
        }
        if (TextController.Lang == "en")
        {
            if (qua == 1)
                qun = "Lowest";
            if (qua == 2)
                qun = "Low";
            if (qua == 3)
                qun = "Normal";
            if (qua == 4)
                qun = "High";
        }
        PlayerPrefs.SetInt("qua", qua);
    }
    /// <summary>
    /// Opens the help popup unless one is already referenced, and marks it for loading.
    /// </summary>
    public virtual void Bgh()
    {
        if (HP == null)
        {
            Instantiate(HelpP, Heree.position, Heree.rotation);
            HP = (HelperP)GameObject.Find("HelpP(Clone)").GetComponent("HelperP");
            Loadi = true;
        }
    }
    public virtual void Main() { }
}
[Serializable]
public class BMenu : MonoBehaviour
{
    public float Speed;
    public bool Menu;
    public Transform Button;
    public bool _Touch;
    public float PosA;
    public bool Pin;
    public float ofs;
    public Transform targ;
    public virtual void Start() { }
    /// <summary>
    /// Moves a physical button along local z while it is held by a touch ray or the space key, and
    /// toggles Menu when it is pushed past -0.1. The rest depth PosA is -0.5 when closed and -0.2
    /// when open. Pin latches after a toggle so one press toggles once. Example: closed and held, z
    /// climbs past -0.1, Menu turns true and "RMenu" and "Animate" are sent. After release, z sinks
    /// below -0.12, Pin clears and z settles at -0.2.
    /// </summary>
    public virtual void Update()
    {
        RaycastHit hit;
        _Touch = false;
        if (!Menu)
            PosA = -0.5f;
        if (Menu)
            PosA = -0.2f;
        // targ follows the button's world z with offset ofs, leaving its x and y alone.
        Vector3 targPos = targ.position;
        targPos.z = Button.position.z + ofs;
        targ.position = targPos;
        // A touch counts only when its ray's first hit is the button itself.
        for (int i = 0; i < Input.touchCount; i++)
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(i).position), out hit) && hit.transform == Button)
                _Touch = true;
        if (Input.GetKey("space"))
            _Touch = true;
        // Movement is scaled by Time.deltaTime, so Speed is in units per second.
        if (_Touch)
            if (!(Button.localPosition.z >= 0))
            {
                Vector3 pos = Button.localPosition;
                pos.z = Button.localPosition.z + Time.deltaTime * Speed;
                Button.localPosition = pos;
            }
        if (!_Touch)
            if (!(Button.localPosition.z <= PosA))
            {
                Vector3 pos = Button.localPosition;
                pos.z = Button.localPosition.z - Time.deltaTime * Speed;
                Button.localPosition = pos;
            }
        // Menu is set before the second test, and Pin is already true there, so the second branch
        // cannot undo the first in the same frame.
        if (!(Button.localPosition.z <= -0.1f))
        {
            if (!Menu && !Pin)
            {
                Menu = true;
                Pin = true;
                gameObject.SendMessage("RMenu");
                gameObject.SendMessage("Animate");
            }
            if (Menu && !Pin)
            {
                Menu = false;
                Pin = true;
                gameObject.SendMessage("EMenu");
                gameObject.SendMessage("Animate");
            }
        }
        // The re-arm depth differs by state, -0.12 when open and -0.35 when closed. Both lie below
        // the -0.1 trigger, so the button must travel back before it can toggle again.
        if (Pin)
            if (!(Button.localPosition.z >= -0.12f) && Menu)
                Pin = false;
        if (Pin)
            if (!(Button.localPosition.z >= -0.35f) && !Menu)
                Pin = false;
        // Clamps z to the range PosA to 0.07. When the menu closes, PosA drops to -0.5 and the
        // button sinks to it.
        if (!(Button.localPosition.z >= PosA))
        {
            Vector3 pos = Button.localPosition;
            pos.z = PosA;
            Button.localPosition = pos;
        }
        if (!(Button.localPosition.z <= 0.07f))
        {
            Vector3 pos = Button.localPosition;
            pos.z = 0.07f;
            Button.localPosition = pos;
        }
    }
    public virtual void Main() { }
}
[Serializable]
public class Button : MonoBehaviour
{
    public TextController TC;
    public Setting Setting;
    public KeyCode Tombol;
    public KeyCode Tombol2;
    public float Speed;
    public Transform c;
    public Transform Button2;
    private bool _Touch;
    private bool _Phase;
    private bool _Touch2;
    private bool _Phase2;
    public bool Penuh;
    public string Stat;
    public float Tp;
    public float Mtp;
    public float Mtps;
    public float Tl;
    public float Mtl;
    public float Mtls;
    public bool Penuh2;
    public string Stat2;
    public float Tp2;
    public float Mtp2;
    public float Mtps2;
    public float Tl2;
    public float Mtl2;
    public float Mtls2;
    /// <summary>
    /// Key bindings are copied from Setting once, so later changes there are not picked up.
    /// </summary>
    public virtual void Start()
    {
        TC = (TextController)GameObject.Find("Game").GetComponent("TextController");
        this.Setting = (Setting)GameObject.Find("Game").GetComponent("Setting");
        Tombol = this.Setting.Tombol;
        Tombol2 = this.Setting.Tombol2;
    }
    /// <summary>
    /// Runs two identical press channels, c with Tombol and Button2 with Tombol2. Each has a hold
    /// meter Mtp/Mtps that drives the button's y offset and a second meter Mtl/Mtls read as Tl. The
    /// steps are fixed amounts per frame, scaled by Setting.Speed but not by Time.deltaTime.
    /// </summary>
    public virtual void Update()
    {
        this.Speed = this.Setting.Speed;
        RaycastHit hit;
        RaycastHit hit2;
        _Touch = false;
        _Touch2 = false;
        Vector3 pos = c.localPosition;
        // The visual offset is -15.5 per meter unit, so a meter of 8 places the button at y =
        // -124.
        pos.y = 0 - Tp * 15.5f;
        c.localPosition = pos;
        Vector3 pos2 = Button2.localPosition;
        pos2.y = 0 - Tp2 * 15.5f;
        Button2.localPosition = pos2;
        for (int j = 0; j < Input.touchCount; j++)
        {
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(j).position), out hit) && hit.transform == c)
                _Touch = true;
            if (Physics.Raycast(Camera.main.ScreenPointToRay(Input.GetTouch(j).position), out hit2) && hit2.transform == Button2)
                _Touch2 = true;
        }
        if (Input.GetKey(Tombol))
            _Touch = true;
        if (Input.GetKey(Tombol2))
            _Touch2 = true;
        // After release, Mtps counts down 0.25×Speed per frame. A negative value is clamped to 0.
        if (!(Mtps <= 0))
            Mtps -= 0.25f * Speed;
        if (!(Mtps >= 0))
            Mtps = 0;
        // Once the hold meter is full, Mtl drains 0.075×Speed per frame even while the button is
        // still held.
        if (Penuh)
        {
            if (!(Mtl <= 0))
                Mtl -= 0.075f * Speed;
            if (!(Mtl >= 0))
                Mtl = 0;
        }
        if (!(Mtls <= 0))
            Mtls -= 0.075f * Speed;
        if (!(Mtls >= 0))
            Mtls = 0;
        // On the first frame of a press, the hold meter resumes from what remains of the release
        // decay, and both release values are reset. "LC" is sent only when TC.Pnt is positive.
        if (_Touch && !_Phase)
        {
            Penuh = false;
            Mtp = Mtps;
            Mtps = 0;
            Mtl = 0;
            _Phase = true;
            if (TC.Pnt > 0)
                gameObject.SendMessage("LC");
        }
        // Example at Speed 1: the meter reaches 7.95 after 53 held frames and 8.1 on the 54th.
        // Then Penuh turns true and growth stops. Mtl grows with it but caps near 10.
        if (_Touch)
        {
            if (!(Mtp >= 8))
            {
                Mtp += 0.15f * Speed;
                if (!(Mtl >= 10))
                    Mtl += 0.15f * Speed;
            }
            if (!(Mtp <= 8))
                Penuh = true;
        }
        // On release the hold meter drops by 2 into the decay value. Example: 8.1 becomes 6.1,
        // which takes about 25 frames to reach 0. Mtls receives Mtl + 2 only when the meter was
        // not full.
        if (!_Touch && _Phase)
        {
            if (!Penuh)
            {
                Mtls = Mtl + 2;
                Mtl = 0;
            }
            Mtps = Mtp - 2;
            Mtp = 0;
            _Phase = false;
        }
        // Tp shows the held value, but a positive decay value set later in the frame takes
        // priority. Tp is zeroed only when both values are exactly 0.
        if (!(Mtp <= 0))
            Tp = Mtp;
        if (!(Mtps <= 0))
            Tp = Mtps;
        if (Mtps == 0 && Mtp == 0)
            Tp = 0;
        // Tl reads the draining full meter while Penuh is set, and otherwise the release leftover,
        // each scaled by 1/10.
        if (Penuh)
            Tl = Mtl / 10;
        if (!Penuh)
            Tl = Mtls / 10;
        // Second channel, the same steps with the "2" fields, sending "RC" on a new press.
        if (!(Mtps2 <= 0))
            Mtps2 -= 0.25f * Speed;
        if (!(Mtps2 >= 0))
            Mtps2 = 0;
        if (Penuh2)
        {
            if (!(Mtl2 <= 0))
                Mtl2 -= 0.075f * Speed;
            if (!(Mtl2 >= 0))
                Mtl2 = 0;
        }
        if (!(Mtls2 <= 0))
            Mtls2 -= 0.075f * Speed;
        if (!(Mtls2 >= 0))
            Mtls2 = 0;
        if (_Touch2 && !_Phase2)
        {
            Penuh2 = false;
            Mtp2 = Mtps2;
            Mtps2 = 0;
            Mtl2 = 0;
            _Phase2 = true;
            if (TC.Pnt > 0)
                gameObject.SendMessage("RC");
        }
        if (_Touch2)
        {
            if (!(Mtp2 >= 8))
            {
                Mtp2 += 0.15f * Speed;
                if (!(Mtl2 >= 10))
                    Mtl2 += 0.15f * Speed;
            }
            if (!(Mtp2 <= 8))
                Penuh2 = true;
        }
        if (!_Touch2 && _Phase2)
        {
            if (!Penuh2)
            {
                Mtls2 = Mtl2 + 2;
                Mtl2 = 0;
            }
            Mtps2 = Mtp2 - 2;
            Mtp2 = 0;
            _Phase2 = false;
        }
        if (!(Mtp2 <= 0))
            Tp2 = Mtp2;
        if (!(Mtps2 <= 0))
            Tp2 = Mtps2;
        if (Mtps2 == 0 && Mtp2 == 0)
            Tp2 = 0;
        if (Penuh2)
            Tl2 = Mtl2 / 10;
        if (!Penuh2)
            Tl2 = Mtls2 / 10;
    }
    public virtual void Main() { }
}
[Serializable]
public class Color : MonoBehaviour
{
    public virtual void Start() { }
    public virtual void Update() { }
    public virtual void Main() { }
}
[Serializable]
public class Converter : MonoBehaviour
{
    public HighScore HS;
    public bool Convert;
    public string r1;
    public float dt1;
    public int t1;
    public int s1;
    public int m1;
    public int sa1;
    public int sb1;
    public int ma1;
    public int mb1;
    public string r2;
    public float dt2;
    public int t2;
    public int s2;
    public int m2;
    public int sa2;
    public int sb2;
    public int ma2;
    public int mb2;
    public string r3;
    public float dt3;
    public int t3;
    public int s3;
    public int m3;
    public int sa3;
    public int sb3;
    public int ma3;
    public int mb3;
    public string r4;
    public float dt4;
    public int t4;
    public int s4;
    public int m4;
    public int sa4;
    public int sb4;
    public int ma4;
    public int mb4;
    public string r5;
    public float dt5;
    public int t5;
    public int s5;
    public int m5;
    public int sa5;
    public int sb5;
    public int ma5;
    public int mb5;
    public string r6;
    public float dt6;
    public int t6;
    public int s6;
    public int m6;
    public int sa6;
    public int sb6;
    public int ma6;
    public int mb6;
    public virtual void Start() { }
    /// <summary>
    /// While Convert is set, turns each HighScore value v1–v6 into an "mm:ss" string. The value is
    /// negated first, so the stored values are expected to be negative seconds. Example: v1 =
    /// -125.7 gives dt1 = 125.7, m1 = 2 and s1 = (int)(125.7 - 120) = 5, so r1 is "02:05". From 100
    /// minutes on, ma gets two digits and the minutes field grows, e.g. 123 minutes gives "123:".
    /// </summary>
    public virtual void Update()
    {
        if (Convert)
        {
            dt1 = -HS.v1;
            t1 = (int)dt1;
            // Casting to int truncates toward zero, so fractional seconds are dropped rather than
            // rounded.
            s1 = (int)(dt1 - (int)(dt1 / 60) * 60);
            m1 = (int)(dt1 / 60);
            sa1 = s1 / 10;
            ma1 = m1 / 10;
            sb1 = s1 - sa1 * 10;
            mb1 = m1 - ma1 * 10;
            r1 = ma1.ToString() + mb1.ToString() + ":" + sa1.ToString() + sb1.ToString();
            dt2 = -HS.v2;
            t2 = (int)dt2;
            s2 = (int)(dt2 - (int)(dt2 / 60) * 60);
            m2 = (int)(dt2 / 60);
            sa2 = s2 / 10;
            ma2 = m2 / 10;
            sb2 = s2 - sa2 * 10;
            mb2 = m2 - ma2 * 10;
            r2 = ma2.ToString() + mb2.ToString() + ":" + sa2.ToString() + sb2.ToString();
            dt3 = -HS.v3;
            t3 = (int)dt3;
            s3 = (int)(dt3 - (int)(dt3 / 60) * 60);
            m3 = (int)(dt3 / 60);
            sa3 = s3 / 10;
            ma3 = m3 / 10;
            sb3 = s3 - sa3 * 10;
            mb3 = m3 - ma3 * 10;
            r3 = ma3.ToString() + mb3.ToString() + ":" + sa3.ToString() + sb3.ToString();
            dt4 = -HS.v4;
            t4 = (int)dt4;
            s4 = (int)(dt4 - (int)(dt4 / 60) * 60);
            m4 = (int)(dt4 / 60);
            sa4 = s4 / 10;
            ma4 = m4 / 10;
            sb4 = s4 - sa4 * 10;
            mb4 = m4 - ma4 * 10;
            r4 = ma4.ToString() + mb4.ToString() + ":" + sa4.ToString() + sb4.ToString();
            dt5 = -HS.v5;
            t5 = (int)dt5;
            s5 = (int)(dt5 - (int)(dt5 / 60) * 60);
            m5 = (int)(dt5 / 60);
            sa5 = s5 / 10;
            ma5 = m5 / 10;
            sb5 = s5 - sa5 * 10;
            mb5 = m5 - ma5 * 10;
            r5 = ma5.ToString() + mb5.ToString() + ":" + sa5.ToString() + sb5.ToString();
            dt6 = -HS.v6;
            t6 = (int)dt6;
            s6 = (int)(dt6 - (int)(dt6 / 60) * 60);
            m6 = (int)(dt6 / 60);
            sa6 = s6 / 10;
            ma6 = m6 / 10;
            sb6 = s6 - sa6 * 10;
            mb6 = m6 - ma6 * 10;
            r6 = ma6.ToString() + mb6.ToString() + ":" + sa6.ToString() + sb6.ToString();
        }
    }
    public virtual void Main() { }
}
[Serializable]
public class Dest : MonoBehaviour
{
    public GameObject ObjT;
    public Animator Anip2;
    public bool TrDe;
    public virtual void Start()
    {
        ObjT = transform.parent.gameObject;
        Anip2 = (Animator)gameObject.GetComponent("Animator");
        TrDe = false;
    }
    /// <summary>
    /// Any touch or any held key clears both popup animator bools, which dismisses the popup.
    /// </summary>
    public virtual void Update()
    {
        for (int h = 0; h < Input.touchCount; h++)
        {
            Anip2.SetBool("HelpP", false);
            Anip2.SetBool("GetP", false);
        }
        if (Input.anyKey)
        {
            Anip2.SetBool("HelpP", false);
            Anip2.SetBool("GetP", false);
        }
        // Destroys the parent object once TrDe is true. Nothing in this component sets it after
        // Start.
        if (TrDe)
            Destroy(ObjT);
    }
    public virtual void Main() { }
}
[Serializable]
public class Destro : MonoBehaviour
{
    public GameObject ObjL;
    public Animator Anip9;
    public bool TrDi;
    public bool CanD;
    public virtual void Start()
    {
        ObjL = transform.parent.gameObject;
        Anip9 = (Animator)gameObject.GetComponent("Animator");
        TrDi = false;
    }
    public virtual void Update()
    {
        for (int h = 0; h < Input.touchCount; h++)
            Anip9.SetBool("Ur", false);
        if (Input.anyKey)
            Anip9.SetBool("Ur", false);
        // The parent is removed only after CADE has set CanD and TrDi is also true. CADE is the
        // only shown code that sets CanD.
        if (TrDi && CanD)
            Destroy(ObjL);
    }
    public virtual void CADE() => CanD = true;
    public virtual void Main() { }
}
