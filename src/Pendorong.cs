/*
 * Moves a Rigidbody from keyboard and touch input and adds forces based on where its position sits
 * relative to a set of marker transforms. Each Update first applies direct move forces and
 * translations. It then measures the signed distance of the position from marker planes and stores
 * these in public fields. The six outer distances become linear spring forces. Two separate charge
 * channels (q or the first touch, e or the second touch) turn products of the left-side or
 * right-side inner distances into extra forces while held, and let those forces fade after
 * release.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Boo.Lang;

[Serializable]
public class Pendorong : MonoBehaviour
{
    /// <summary>
    /// Base strength for keyboard forces. w uses KP/5000 while s, a, d, r and f use KP/10000, so
    /// with KP = 10000 the upward push is 2 and each other direction 1.
    /// </summary>
    public float KP;
    /// <summary>
    /// Outer marker transforms; only one world coordinate of each is read. In the TAt to TBe
    /// formulas the BA* term cancels, so those results depend only on the matching BT* marker.
    /// </summary>
    public Transform BAAt;
    public Transform BTAt;
    public Transform BABa;
    public Transform BTBa;
    public Transform BAKi;
    public Transform BTKi;
    public Transform BAKa;
    public Transform BTKa;
    public Transform BADe;
    public Transform BTDe;
    public Transform BABe;
    public Transform BTBe;
    public Transform BTL;
    public Transform BTT;
    /// <summary>
    /// Inner markers: BPKi, BPKi2 and BPAKi split the left side into x bands and BPKa, BPKa2 and
    /// BPAKa the right side. BTT divides the sides in x, and BTL, BPAt and BPAt2 act as y dividers
    /// in the region tests.
    /// </summary>
    public Transform BPKi;
    public Transform BPKi2;
    public Transform BPAt;
    public Transform BPAKi;
    public Transform BPAt2;
    public Transform BPKa;
    public Transform BPKa2;
    public Transform BPAKa;
    /// <summary>
    /// Signed overshoot past each outer marker, or zero inside. For example, TAt = position.y -
    /// BTAt.y when above BTAt, so a position 3 units above gives 3.
    /// </summary>
    public float TAt;
    public float TBa;
    public float TKi;
    public float TKa;
    public float TDe;
    public float TBe;
    /// <summary>
    /// Left-side region values. Each holds a signed offset from a marker while the position lies in
    /// its band, is cleared when a band bound is crossed, and feeds the q channel forces.
    /// </summary>
    public float TTKi;
    public float TLKi;
    public float DTKi;
    public float DLKi;
    public float DDAKi;
    public float DLAKi;
    public float DTAKi;
    public float TKi2;
    public float DTKi2;
    public float DDAt2;
    public float DDAKi2;
    /// <summary>
    /// Right-side mirror of the values above, consumed by the e channel.
    /// </summary>
    public float TTKa;
    public float TLKa;
    public float DTKa;
    public float DLKa;
    public float DDAKa;
    public float DLAKa;
    public float DTAKa;
    public float TKa2;
    public float DTKa2;
    public float DDAt22;
    public float DDAKa2;
    /// <summary>
    /// First channel state. Mtp charges at 10 per second while held. Mtps is the post-release
    /// remainder and decays at 10 per second. Mtl builds alongside Mtp. Mtls is its post-release
    /// copy and decays at 5 per second. Penuh is set once Mtp passes 8.
    /// </summary>
    public bool Penuh;
    public string Stat;
    /// <summary>
    /// Tp holds Mtps when positive, otherwise Mtp when positive, and 0 when both are zero.
    /// </summary>
    public float Tp;
    public float Mtp;
    public float Mtps;
    /// <summary>
    /// Tl scales the lingering forces and is Mtl/10 while Penuh, otherwise Mtls/10, so it stays
    /// roughly between 0 and 1.
    /// </summary>
    public float Tl;
    public float Mtl;
    public float Mtls;
    /// <summary>
    /// Identical state for the second channel, driven by e or a second touch.
    /// </summary>
    public bool Penuh2;
    public string Stat2;
    public float Tp2;
    public float Mtp2;
    public float Mtps2;
    public float Tl2;
    public float Mtl2;
    public float Mtls2;
    /// <summary>
    /// Cached once in Start; Update dereferences it every frame, so the GameObject must have a
    /// Rigidbody.
    /// </summary>
    private Rigidbody Rb;
    public void Start()
    {
        Rb = GetComponent<Rigidbody>();
    }
    public void Update()
    {
        // Movement keys add forces along the body's local axes once per rendered frame.
        if (Input.GetKey("w"))
        {
            Rb.AddRelativeForce(Vector3.up * (KP / 5000));
        }
        if (Input.GetKey("s"))
        {
            Rb.AddRelativeForce(Vector3.down * (KP / 10000));
        }
        if (Input.GetKey("a"))
        {
            Rb.AddRelativeForce(Vector3.left * (KP / 10000));
        }
        if (Input.GetKey("d"))
        {
            Rb.AddRelativeForce(Vector3.right * (KP / 10000));
        }
        if (Input.GetKey("r"))
        {
            Rb.AddRelativeForce(Vector3.forward * (KP / 10000));
        }
        if (Input.GetKey("f"))
        {
            Rb.AddRelativeForce(Vector3.back * (KP / 10000));
        }
        // Arrow keys move the transform directly by 0.5 units per frame in its local space,
        // bypassing the Rigidbody and ignoring frame time.
        if (Input.GetKey("up"))
        {
            transform.Translate(Vector3.up / 2);
        }
        if (Input.GetKey("down"))
        {
            transform.Translate(Vector3.down / 2);
        }
        if (Input.GetKey("left"))
        {
            transform.Translate(Vector3.left / 2);
        }
        if (Input.GetKey("right"))
        {
            transform.Translate(Vector3.right / 2);
        }
        // Each test pair writes a signed distance past one outer marker. It is positive past BTAt
        // in +y, BTKa in +x and BTBe in +z, and negative past BTBa, BTKi and BTDe. If the position
        // equals a marker exactly, neither branch runs and the previous value stays.
        if (transform.position.y > BTAt.position.y)
        {
            TAt = BAAt.position.y - BTAt.position.y - (BAAt.position.y - transform.position.y);
        }
        if (transform.position.y < BTAt.position.y)
        {
            TAt = 0;
        }
        if (transform.position.y < BTBa.position.y)
        {
            TBa = BABa.position.y - BTBa.position.y - (BABa.position.y - transform.position.y);
        }
        if (transform.position.y > BTBa.position.y)
        {
            TBa = 0;
        }
        if (transform.position.x < BTKi.position.x)
        {
            TKi = BAKi.position.x - BTKi.position.x - (BAKi.position.x - transform.position.x);
        }
        if (transform.position.x > BTKi.position.x)
        {
            TKi = 0;
        }
        if (transform.position.x > BTKa.position.x)
        {
            TKa = BAKa.position.x - BTKa.position.x - (BAKa.position.x - transform.position.x);
        }
        if (transform.position.x < BTKa.position.x)
        {
            TKa = 0;
        }
        if (transform.position.z < BTDe.position.z)
        {
            TDe = BADe.position.z - BTDe.position.z - (BADe.position.z - transform.position.z);
        }
        if (transform.position.z > BTDe.position.z)
        {
            TDe = 0;
        }
        if (transform.position.z > BTBe.position.z)
        {
            TBe = BABe.position.z - BTBe.position.z - (BABe.position.z - transform.position.z);
        }
        if (transform.position.z < BTBe.position.z)
        {
            TBe = 0;
        }
        // TTKi and TLKi share the band BPKi.x < x < BTT.x with y < BTL.y. Inside it TTKi = x -
        // BTT.x and TLKi = y - BTL.y, both negative. For example, x = 2, BTT.x = 5, y = 1 and
        // BTL.y = 4 give -3 and -3.
        if (transform.position.x < BTT.position.x)
        {
            if (transform.position.x > BPKi.position.x)
            {
                if (transform.position.y < BTL.position.y)
                {
                    TTKi = BPKi.position.x - BTT.position.x - (BPKi.position.x - transform.position.x);
                }
            }
        }
        if (transform.position.x > BTT.position.x || transform.position.x < BPKi.position.x || transform.position.y > BTL.position.y)
        {
            TTKi = 0;
        }
        if (transform.position.y < BTL.position.y)
        {
            if (transform.position.x > BPKi.position.x)
            {
                if (transform.position.x < BTT.position.x)
                {
                    TLKi = BABa.position.y - BTL.position.y - (BABa.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.y > BTL.position.y || transform.position.x < BPKi.position.x || transform.position.x > BTT.position.x)
        {
            TLKi = 0;
        }
        // Within BPKi2.x < x < BPKi.x, the BABa terms cancel and DTKi reduces to y - BTAt.y.
        if (transform.position.x < BPKi.position.x)
        {
            if (transform.position.x > BPKi2.position.x)
            {
                DTKi = BABa.position.y - BTAt.position.y - (BABa.position.y - transform.position.y);
            }
        }
        if (transform.position.x > BPKi.position.x || transform.position.x < BPKi2.position.x)
        {
            DTKi = 0;
        }
        // Above BPAt and left of BPAKi, DLKi = x - BPAKi.x (negative) and DDAKi = y - BPAt.y
        // (positive).
        if (transform.position.y > BPAt.position.y)
        {
            if (transform.position.x < BPAKi.position.x)
            {
                DLKi = BAKi.position.x - BPAKi.position.x - (BAKi.position.x - transform.position.x);
            }
        }
        if (transform.position.x > BPAKi.position.x ||  transform.position.y < BPAt.position.y)
        {
            DLKi = 0;
        }
        if (transform.position.y > BPAt.position.y)
        {
            if (transform.position.x < BPAKi.position.x)
            {
                DDAKi = BAAt.position.y - BPAt.position.y - (BAAt.position.y - transform.position.y);
            }
        }
        if (transform.position.x > BPAKi.position.x ||  transform.position.y < BPAt.position.y)
        {
            DDAKi = 0;
        }
        // Above BTL and between BPKi.x and BPAKi.x, DLAKi = y - BTAt.y and DTAKi = x - BPAKi.x,
        // which is negative there.
        if (transform.position.y > BTL.position.y)
        {
            if (transform.position.x > BPKi.position.x)
            {
                if (transform.position.x < BPAKi.position.x)
                {
                    DLAKi = BTL.position.y - BTAt.position.y - (BTL.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.y < BTL.position.y || transform.position.x < BPKi.position.x || transform.position.x > BPAKi.position.x)
        {
            DLAKi = 0;
        }
        if (transform.position.x < BPAKi.position.x)
        {
            if (transform.position.x > BPKi.position.x)
            {
                if (transform.position.y > BTL.position.y)
                {
                    DTAKi = BPKi.position.x - BPAKi.position.x - (BPKi.position.x - transform.position.x);
                }
            }
        }
        if (transform.position.x > BPAKi.position.x || transform.position.x < BPKi.position.x || transform.position.y < BTL.position.y)
        {
            DTAKi = 0;
        }
        // Left of BPKi2, TKi2 = x - BAKi.x. Here BAKi does not cancel, so the offset is measured
        // from BAKi rather than from BPKi2.
        if (transform.position.x < BPKi2.position.x)
        {
            TKi2 = BPKi2.position.x - BAKi.position.x - (BPKi2.position.x - transform.position.x);
        }
        if (transform.position.x > BPKi2.position.x)
        {
            TKi2 = 0;
        }
        // DTKi2 = y - BTAt.y while BAKi.x < x < BPKi2.x.
        if (transform.position.x < BPKi2.position.x)
        {
            if (transform.position.x > BAKi.position.x)
            {
                DTKi2 = BABa.position.y - BTAt.position.y - (BABa.position.y - transform.position.y);
            }
        }
        if (transform.position.x > BPKi2.position.x || transform.position.x < BAKi.position.x)
        {
            DTKi2 = 0;
        }
        if (transform.position.y > BPAt2.position.y)
        {
            if (transform.position.x < BPAKi.position.x)
            {
                DDAKi2 = BAAt.position.y - BPAt.position.y - (BAAt.position.y - transform.position.y);
            }
        }
        if (transform.position.x > BPAKi.position.x ||  transform.position.y < BPAt.position.y)
        {
            DDAKi2 = 0;
        }
        // DDAt2 = y - BPAt2.y above BPAt2 within BAKi.x < x < BPKi.x.
        if (transform.position.y > BPAt2.position.y)
        {
            if (transform.position.x < BPKi.position.x)
            {
                if (transform.position.x > BAKi.position.x)
                {
                    DDAt2 = BAAt.position.y - BPAt2.position.y - (BAAt.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.x > BPKi.position.x || transform.position.x < BAKi.position.x ||  transform.position.y < BPAt2.position.y)
        {
            DDAt2 = 0;
        }
        // The right side mirrors the left. TTKa = x - BTT.x is positive in BTT.x < x < BPKa.x
        // below BTL, while TLKa = y - BTL.y stays negative.
        if (transform.position.x > BTT.position.x)
        {
            if (transform.position.x < BPKa.position.x)
            {
                if (transform.position.y < BTL.position.y)
                {
                    TTKa = BPKa.position.x - BTT.position.x - (BPKa.position.x - transform.position.x);
                }
            }
        }
        if (transform.position.x < BTT.position.x || transform.position.x > BPKa.position.x ||transform.position.y > BTL.position.y)
        {
            TTKa = 0;
        }
        if (transform.position.y < BTL.position.y)
        {
            if (transform.position.x < BPKa.position.x)
            {
                if (transform.position.x > BTT.position.x)
                {
                    TLKa = BABa.position.y - BTL.position.y - (BABa.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.y > BTL.position.y ||transform.position.x > BPKa.position.x ||transform.position.x < BTT.position.x)
        {
            TLKa = 0;
        }
        // DTKa, DLKa, DDAKa, DLAKa and DTAKa use the left formulas with BPKa, BPKa2 and BPAKa in
        // place of BPKi, BPKi2 and BPAKi. The x offsets DLKa and DTAKa come out positive here.
        if (transform.position.x > BPKa.position.x)
        {
            if (transform.position.x < BPKa2.position.x)
            {
                DTKa = BABa.position.y - BTAt.position.y - (BABa.position.y - transform.position.y);
            }
        }
        if (transform.position.x < BPKa.position.x || transform.position.x > BPKa2.position.x)
        {
            DTKa = 0;
        }
        if (transform.position.y > BPAt.position.y)
        {
            if (transform.position.x > BPAKa.position.x)
            {
                DLKa = BAKa.position.x - BPAKa.position.x - (BAKa.position.x - transform.position.x);
            }
        }
        if (transform.position.x < BPAKa.position.x || transform.position.y < BPAt.position.y)
        {
            DLKa = 0;
        }
        if (transform.position.y > BPAt.position.y)
        {
            if (transform.position.x > BPAKa.position.x)
            {
                DDAKa = BAAt.position.y - BPAt.position.y - (BAAt.position.y - transform.position.y);
            }
        }
        if (transform.position.x < BPAKa.position.x || transform.position.y < BPAt.position.y)
        {
            DDAKa = 0;
        }
        if (transform.position.y > BTL.position.y)
        {
            if (transform.position.x < BPKa.position.x)
            {
                if (transform.position.x > BPAKa.position.x)
                {
                    DLAKa = BTL.position.y - BTAt.position.y - (BTL.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.y < BTL.position.y || transform.position.x > BPKa.position.x || transform.position.x < BPAKa.position.x)
        {
            DLAKa = 0;
        }
        if (transform.position.x > BPAKa.position.x)
        {
            if (transform.position.x < BPKa.position.x)
            {
                if (transform.position.y > BTL.position.y)
                {
                    DTAKa = BPKa.position.x - BPAKa.position.x - (BPKa.position.x - transform.position.x);
                }
            }
        }
        if (transform.position.x < BPAKa.position.x || transform.position.x > BPKa.position.x || transform.position.y < BTL.position.y)
        {
            DTAKa = 0;
        }
        // Right of BPKa2, TKa2 = x - BAKa.x. DTKa2 = y - BTAt.y between BPKa2.x and BAKa.x.
        if (transform.position.x > BPKa2.position.x)
        {
            TKa2 = BPKa2.position.x - BAKa.position.x - (BPKa2.position.x - transform.position.x);
        }
        if (transform.position.x < BPKa2.position.x)
        {
            TKa2 = 0;
        }
        if (transform.position.x > BPKa2.position.x)
        {
            if (transform.position.x < BAKa.position.x)
            {
                DTKa2 = BABa.position.y - BTAt.position.y - (BABa.position.y - transform.position.y);
            }
        }
        if (transform.position.x < BPKa2.position.x || transform.position.x > BAKa.position.x)
        {
            DTKa2 = 0;
        }
        if (transform.position.y > BPAt2.position.y)
        {
            if (transform.position.x > BPAKa.position.x)
            {
                DDAKa2 = BAAt.position.y - BPAt.position.y - (BAAt.position.y - transform.position.y);
            }
        }
        if (transform.position.x < BPAKa.position.x || transform.position.y < BPAt.position.y)
        {
            DDAKa2 = 0;
        }
        // DDAt22 = y - BPAt2.y above BPAt2 within BPKa.x < x < BAKa.x.
        if (transform.position.y > BPAt2.position.y)
        {
            if (transform.position.x > BPKa.position.x)
            {
                if (transform.position.x < BAKa.position.x)
                {
                    DDAt22 = BAAt.position.y - BPAt2.position.y - (BAAt.position.y - transform.position.y);
                }
            }
        }
        if (transform.position.x < BPKa.position.x || transform.position.x > BAKa.position.x || transform.position.y < BPAt2.position.y)
        {
            DDAt22 = 0;
        }
        // Outer springs apply overshoot / 10000 along a fixed local direction, and the overshoot's
        // sign can flip it. For example, TBa = -2 with down gives 0.0002 along local up. Zero
        // values add nothing.
        Rb.AddRelativeForce(Vector3.down * (TAt / 10000));
        Rb.AddRelativeForce(Vector3.down * (TBa / 10000));
        Rb.AddRelativeForce(Vector3.left * (TKi / 10000));
        Rb.AddRelativeForce(Vector3.left * (TKa / 10000));
        Rb.AddRelativeForce(Vector3.back * (TDe / 10000));
        Rb.AddRelativeForce(Vector3.back * (TBe / 10000));
        // Timers tick before input is read. Mtps falls at 10 per second and Mtls at 5, each
        // clamped at 0. Mtl decays only while Penuh is set; otherwise it holds or grows.
        if (Mtps > 0)
        {
            Mtps -= Time.deltaTime * 10;
        }
        if (Mtps < 0)
        {
            Mtps = 0;
        }
        if (Penuh)
        {
            if (Mtl > 0)
            {
                Mtl -= Time.deltaTime * 5;
            }
            if (Mtl < 0)
            {
                Mtl = 0;
            }
        }
        if (Mtls > 0)
        {
            Mtls -= Time.deltaTime * 5;
        }
        if (Mtls < 0)
        {
            Mtls = 0;
        }
        // A press starts a new charge from the remaining Mtps, so pressing again soon after a
        // release reaches 8 sooner. The touchCount test runs first, so GetTouch(0) is only called
        // when a touch exists.
        if (Input.GetKeyDown("q") || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began))
        {
            Penuh = false;
            Mtp = Mtps;
            Mtps = 0;
            Mtl = 0;
        }
        // While held and until Mtp reaches 8 (about 0.8 s from zero), the left-side terms are
        // applied in full each frame and Mtl builds. Any touch counts as holding, so two fingers
        // also charge this channel.
        if (Input.GetKey("q") || Input.touchCount > 0)
        {
            if (Mtp < 8)
            {
                Mtp += Time.deltaTime * 10;
                // TTKi and TLKi are both negative in their band, so their product is positive and
                // pushes along local left, and the next term likewise comes out positive along up.
                Rb.AddRelativeForce(Vector3.left * (TTKi * TLKi / 300000));
                Rb.AddRelativeForce(Vector3.up * (TLKi / 30000 * (TTKi / 10)));
                Rb.AddRelativeForce(Vector3.down * (DTKi / 20000));
                Rb.AddRelativeForce(Vector3.up * (DLAKi / 20000 * (DTAKi / 3)));
                Rb.AddRelativeForce(Vector3.left * (DLKi / 5 * (DDAKi / 20000)));
                Rb.AddRelativeForce(Vector3.left * (TKi2 * DTKi2 / 300000));
                Rb.AddRelativeForce(Vector3.down * (DTKi2 / 30000 *  (TKi2 / 5)));
                Rb.AddRelativeForce(Vector3.down * (DDAt2 / 5000));

                if (Mtl < 10)
                {
                    Mtl += Time.deltaTime * 10;
                }
            }
            // Past 8 the charge is full. From the next frame the Mtp < 8 test fails, so the direct
            // forces stop and Tl follows the decaying Mtl. Exactly 8 leaves Penuh unset.
            if (Mtp > 8)
            {
                Penuh = true;
            }
        }
        // On release, a partial charge moves Mtl + 2 into Mtls. Holding 0.5 s gives Mtp = Mtl = 5,
        // so Mtls = 7 (Tl 0.7, gone after 1.4 s) and Mtps = 3 (gone after 0.3 s). Releasing below
        // Mtp 2 leaves Mtps negative until the next frame's clamp.
        if (Input.GetKeyUp("q") || (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended))
        {
            if (!Penuh)
            {
                Mtls = Mtl + 2;
                Mtl = 0;
            }
            Mtps = Mtp - 2;
            Mtp = 0;
        }
        // Mtps wins over Mtp because its test runs second. While Mtps is negative, no test matches
        // and Tp keeps its old value.
        if (Mtp > 0)
        {
            Tp = Mtp;
        }
        if (Mtps > 0)
        {
            Tp = Mtps;
        }
        if (Mtps == 0 && Mtp == 0)
        {
            Tp = 0;
        }
        // Exactly one branch runs, so Tl is refreshed every frame. During a fresh partial charge
        // it reads Mtls, which is nonzero only while an earlier release is still fading.
        if (Penuh)
        {
            Tl = Mtl / 10;
        }
        if (!Penuh)
        {
            Tl = Mtls / 10;
        }
        // Lingering forces repeat the held-key terms scaled by Tl, plus two horizontal terms
        // scaled by Mtps/10 for a short burst after release. The DTKi term is not among them, so
        // it acts only while charging.
        Rb.AddRelativeForce(Vector3.left * (TTKi * TLKi / 300000) * Tl);
        Rb.AddRelativeForce(Vector3.up * (TLKi / 30000 *  (TTKi / 10)) * Tl);
        Rb.AddRelativeForce(Vector3.up * (DLAKi / 20000 *(DTAKi / 3)) * Tl);
        Rb.AddRelativeForce(Vector3.left * (DLKi / 5 * (DDAKi / 20000)) * Tl);
        Rb.AddRelativeForce(Vector3.left * (TKi2 * DTKi2 / 300000) * Tl);
        Rb.AddRelativeForce(Vector3.down * (DTKi2 / 30000 * (TKi2 / 5)) * Tl);
        Rb.AddRelativeForce(Vector3.down * (DDAt2 / 5000) * Tl);
        Rb.AddRelativeForce(Vector3.left * (TTKi * TLKi / 300000) * (Mtps / 10));
        Rb.AddRelativeForce(Vector3.left * (TKi2 * DTKi2 / 300000) * (Mtps / 10));
        if (Mtps2 > 0)
        {
            Mtps2 -= Time.deltaTime * 10;
        }
        if (Mtps2 < 0)
        {
            Mtps2 = 0;
        }
        if (Penuh2)
        {
            if (Mtl2 > 0)
            {
                Mtl2 -= Time.deltaTime * 5;
            }
            if (Mtl2 < 0)
            {
                Mtl2 = 0;
            }
        }
        if (Mtls2 > 0)
        {
            Mtls2 -= Time.deltaTime * 5;
        }
        if (Mtls2 < 0)
        {
            Mtls2 = 0;
        }
        // The second channel repeats the first, using the e key or a second touch; GetTouch(1) is
        // reached only when touchCount > 1.
        if (Input.GetKeyDown("e") || (Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Began))
        {
            Penuh2 = false;
            Mtp2 = Mtps2;
            Mtps2 = 0;
            Mtl2 = 0;
        }
        if (Input.GetKey("e") || Input.touchCount > 1)
        {
            if (Mtp2 < 8)
            {
                Mtp2 += Time.deltaTime * 10;
                // TTKa is positive and TLKa negative, so their product is negative and the left
                // vector pushes along local right. The next term is negative times down, giving
                // up, the same vertical direction as the first channel.
                Rb.AddRelativeForce(Vector3.left * (TTKa * TLKa / 300000));
                Rb.AddRelativeForce(Vector3.down * (TLKa / 30000 * (TTKa / 10)));
                Rb.AddRelativeForce(Vector3.down * (DTKa / 20000));
                Rb.AddRelativeForce(Vector3.down * (DLAKa / 20000 * (DTAKa / 3)));
                Rb.AddRelativeForce(Vector3.left * (DLKa / 5 * (DDAKa / 20000)));
                Rb.AddRelativeForce(Vector3.left * (TKa2 * DTKa2 / 300000));
                Rb.AddRelativeForce(Vector3.up * (DTKa2 / 30000 * (TKa2 / 5)));
                Rb.AddRelativeForce(Vector3.down * (DDAt22 / 5000));

                if (Mtl2 < 10)
                {
                    Mtl2 += Time.deltaTime * 10;
                }
            }
            if (Mtp2 > 8)
            {
                Penuh2 = true;
            }
        }
        if (Input.GetKeyUp("e") || (Input.touchCount > 1 && Input.GetTouch(1).phase == TouchPhase.Ended))
        {
            if (!Penuh2)
            {
                Mtls2 = Mtl2 + 2;
                Mtl2 = 0;
            }
            Mtps2 = Mtp2 - 2;
            Mtp2 = 0;
        }
        if (Mtp2 > 0)
        {
            Tp2 = Mtp2;
        }
        if (Mtps2 > 0)
        {
            Tp2 = Mtps2;
        }
        if (Mtps2 == 0 && Mtp2 == 0)
        {
            Tp2 = 0;
        }
        if (Penuh2)
        {
            Tl2 = Mtl2 / 10;
        }
        if (!Penuh2)
        {
            Tl2 = Mtls2 / 10;
        }
        // Lingering right-side forces are scaled by Tl2 and Mtps2/10; the DTKa term is again
        // applied only while charging.
        Rb.AddRelativeForce(Vector3.left * (TTKa * TLKa / 300000) * Tl2);
        Rb.AddRelativeForce(Vector3.down * (TLKa / 30000 * (TTKa / 10)) * Tl2);
        Rb.AddRelativeForce(Vector3.down * (DLAKa / 20000 * (DTAKa / 3)) * Tl2);
        Rb.AddRelativeForce(Vector3.left * (DLKa / 5 * (DDAKa / 20000)) * Tl2);
        Rb.AddRelativeForce(Vector3.left * (TKa2 * DTKa2 / 300000) * Tl2);
        Rb.AddRelativeForce(Vector3.up * (DTKa2 / 30000 * (TKa2 / 5)) * Tl2);
        Rb.AddRelativeForce(Vector3.down * (DDAt22 / 5000) * Tl2);
        Rb.AddRelativeForce(Vector3.left * (TTKa * TLKa / 300000) * (Mtps2 / 10));
        Rb.AddRelativeForce(Vector3.left * (TKa2 * DTKa2 / 300000) * (Mtps2 / 10));
    }
    public void Lanjut()
    {
    }
}
