/*
 * Applies per-frame forces to this object's Rigidbody from its position relative to marker
 * Transforms and from two buttons. Start finds the Setting on the object named Game, copies its
 * two key codes and caches the Rigidbody, and Update does the rest every frame. Update first sets
 * two press flags from touches and keys. It then measures how far the local position lies past
 * pairs of markers and pushes the object back inward. Two mirrored press cycles, one per button,
 * build and decay timers that scale extra forces from left-side and right-side regions; both
 * cycles read the same position.
 */
using UnityEngine;

[System.Serializable]
public class Penahan : MonoBehaviour {
public Setting Setting;
public KeyCode Tombol;
public KeyCode Tombol2;
public Transform Button;
public Transform Button2;
/// <summary>
/// The touch flags are rebuilt each frame. The phase flags remember whether the press was already
/// held last frame, so the press and release branches run once per edge.
/// </summary>
private bool _Touch = false;
private bool _Phase = false;
private bool _Touch2 = false;
private bool _Phase2 = false;
public bool Test = false;
public float KP;
/// <summary>
/// For each BA/BT pair only the BT marker's coordinate reaches the result, because the BA term
/// cancels out of the formulas below.
/// </summary>
public Transform BAAt; // Batas Tanah Atas
public Transform BTAt; // Batas Tinggi Atas
public Transform BABa; // Batas Tanah Bawah
public Transform BTBa; // Batas Tinggi Bawah
public Transform BAKi; // Batas Tanah Kiri
public Transform BTKi; // Batas Tinggi Kiri
public Transform BAKa; // Batas Tanah Kanan
public Transform BTKa; // Batas Tinggi Kanan
public Transform BADe; // Batas Tanah Depan
public Transform BTDe; // Batas Tinggi Depan
public Transform BABe; // Batas Tanah Belakang
public Transform BTBe; // Batas Tinggi Belakang
public Transform BTL; // Batas Tubuh Lurus Bawah
public Transform BTT; // Batas Tubuh Lurus Atas
public Transform BPKi; // Batas Paha Kiri Atas
public Transform BPKi2; // Batas Paha Kiri Bawah
public Transform BPAt; // Batas Paha Atas Atas
public Transform BPAKi; // Batas Paha Atas Kiri
public Transform BPAt2; // Batas Paha Atas Atas(2)
public Transform BPKa; // Batas Paha Kanan Atas
public Transform BPKa2; // Batas Paha Kanan Bawah
public Transform BPAKa; // Batas Paha Atas Kanan
/// <summary>
/// Each of these holds the signed distance past its BT marker on one axis, or 0 while inside, and
/// is turned into a restoring force later.
/// </summary>
public float TAt; // Penahan Tanah Atas
public float TBa; // Penahan Tanah Bawah
public float TKi; // Penahan Tanah Kiri
public float TKa; // Penahan Tanah Kanan
public float TDe; // Penahan Tanah Depan
public float TBe; // Penahan Tanah Belakang
/// <summary>
/// Signed offsets from the leg-area markers, each nonzero only inside its own region. The Ki set is
/// tested against BPKi, BPKi2 and BPAKi, and the Ka set mirrors it with BPKa, BPKa2 and BPAKa.
/// </summary>
public float TTKi;
public float TLKi;
public float DTKi; // Penahan Tinggi Kiri
public float DLKi;
public float DDAKi;
public float DLAKi;
public float DTAKi;
public float TKi2;
public float DTKi2;
public float DDAt2;
public float DDAKi2;
public float TTKa;
public float TLKa;
public float DTKa; // Penahan Tinggi Kanan
public float DLKa;
public float DDAKa;
public float DLAKa;
public float DTAKa;
public float TKa2;
public float DTKa2;
public float DDAt22;
public float DDAKa2;
/// <summary>
/// Set once a held press pushes Mtp past 8, and cleared at the next press. It decides whether Tl
/// comes from Mtl or from Mtls.
/// </summary>
public bool Penuh = false;
public string Stat;
public float Tp;
/// <summary>
/// Mtp rises 0.15 per held frame, starting from the carried-over Mtps. On release Mtps becomes Mtp
/// minus 2, then decays 0.25 per frame to 0.
/// </summary>
public float Mtp;
public float Mtps;
/// <summary>
/// Tl scales the leg forces: Mtl/10 while Penuh, otherwise Mtls/10. Mtls is Mtl plus 2 after a
/// release before full; both Mtl and Mtls decay 0.075 per frame.
/// </summary>
public float Tl;
public float Mtl;
public float Mtls;
/// <summary>
/// The fields ending in 2 repeat this set for the second button.
/// </summary>
public bool Penuh2 = false;
public string Stat2;
public float Tp2;
public float Mtp2;
public float Mtps2;
public float Tl2;
public float Mtl2;
public float Mtls2;
private Rigidbody Rb;

	public void Start () {
		// Throws if no object named Game exists, and Start then stops before Rb is assigned.
		Setting = (Setting)GameObject.Find("Game").GetComponent("Setting");
		// Any inspector values for Tombol and Tombol2 are replaced, so the keys always come from
		// Setting.
		Tombol = Setting.Tombol; //  Mengganti KeyCode
		Tombol2 = Setting.Tombol2; //  Dengan KeyCode Game
		Rb = GetComponent<Rigidbody>();
	}
	
	/// <summary>
	/// Order matters: flags first, then every offset, then the forces, so each force uses this
	/// frame's position. Forces are added once per rendered frame, not once per physics step.
	/// </summary>
	public void Update () {
// Test keys: w pushes up with KP/5000, and s, a, d, r and f push along their axes with KP/10000,
// all in local space.
if(Test == true) {
if (Input.GetKey("w")) { Rb.AddRelativeForce(Vector3.up * (KP/5000)); }
if (Input.GetKey("s")) { Rb.AddRelativeForce(Vector3.down * (KP/10000)); }
if (Input.GetKey("a")) { Rb.AddRelativeForce(Vector3.left * (KP/10000)); }
if (Input.GetKey("d")) { Rb.AddRelativeForce(Vector3.right * (KP/10000)); }
if (Input.GetKey("r")) { Rb.AddRelativeForce(Vector3.forward * (KP/10000)); }
if (Input.GetKey("f")) { Rb.AddRelativeForce(Vector3.back * (KP/10000)); }
// Arrow keys move the Transform directly by 0.5 units per frame, bypassing the Rigidbody.
if (Input.GetKey("up")) { transform.Translate(Vector3.up / 2); }
if (Input.GetKey("down")) { transform.Translate(Vector3.down / 2); }
if (Input.GetKey("left")) { transform.Translate(Vector3.left / 2); }
if (Input.GetKey("right")) { transform.Translate(Vector3.right / 2); }
}

 // Touches

RaycastHit Hit;
RaycastHit Hit2;

// Cleared first, so a flag is true only while a touch or key is active this frame.
_Touch = false;
_Touch2 = false;

// Each touch casts a ray from the main camera for each button. It counts only when the first hit's
// Transform is that button, so anything in front blocks it.
foreach (Touch touch in Input.touches) {
if(Physics.Raycast (Camera.main.ScreenPointToRay (touch.position), out Hit ) && Hit.transform == Button) _Touch = true;
if(Physics.Raycast (Camera.main.ScreenPointToRay (touch.position), out Hit2 ) && Hit2.transform == Button2) _Touch2 = true;
}

 // Touches

if(Input.GetKey(Tombol)) _Touch = true;
if(Input.GetKey(Tombol2)) _Touch2 = true;

 // Penahan


if(transform.localPosition.y > BTAt.localPosition.y) TAt = BAAt.localPosition.y - BTAt.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
// Above BTAt, the line before reduces to TAt = y - BTAt.y; for example, BTAt.y 2 and y 2.5 give
// 0.5. Below BTAt it is 0. At exact equality neither line runs, so the last value stays.
if(transform.localPosition.y < BTAt.localPosition.y) TAt = 0;

// Below BTBa, TBa = y - BTBa.y is negative, so the down force applied later becomes an upward
// push.
if(transform.localPosition.y < BTBa.localPosition.y) TBa = BABa.localPosition.y - BTBa.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.y > BTBa.localPosition.y) TBa = 0;

// TKi is negative past the left marker and TKa is positive past the right one. Both are applied
// along left later, so each pushes back toward the middle.
if(transform.localPosition.x < BTKi.localPosition.x) TKi = BAKi.localPosition.x - BTKi.localPosition.x - ( BAKi.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x > BTKi.localPosition.x) TKi = 0;

if(transform.localPosition.x > BTKa.localPosition.x) TKa = BAKa.localPosition.x - BTKa.localPosition.x - ( BAKa.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x < BTKa.localPosition.x) TKa = 0;

// TDe and TBe follow the same pattern on z and are applied along back.
if(transform.localPosition.z < BTDe.localPosition.z) TDe = BADe.localPosition.z - BTDe.localPosition.z - ( BADe.localPosition.z - transform.localPosition.z );
if(transform.localPosition.z > BTDe.localPosition.z) TDe = 0;

if(transform.localPosition.z > BTBe.localPosition.z) TBe = BABe.localPosition.z - BTBe.localPosition.z - ( BABe.localPosition.z - transform.localPosition.z );
if(transform.localPosition.z < BTBe.localPosition.z) TBe = 0;

 // Penahan


 // Stablizer First Leg


if(transform.localPosition.x < BTT.localPosition.x && transform.localPosition.x > BPKi.localPosition.x && transform.localPosition.y < BTL.localPosition.y)
TTKi = BPKi.localPosition.x - BTT.localPosition.x - ( BPKi.localPosition.x - transform.localPosition.x );
// The line above reduces to TTKi = x - BTT.x, which is negative while x lies between BPKi and BTT
// and y is below BTL. This line zeroes it outside that region.
if(transform.localPosition.x > BTT.localPosition.x || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.y > BTL.localPosition.y) TTKi = 0;

if(transform.localPosition.y < BTL.localPosition.y && transform.localPosition.x > BPKi.localPosition.x && transform.localPosition.x < BTT.localPosition.x)
TLKi = BABa.localPosition.y - BTL.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.y > BTL.localPosition.y || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.x > BTT.localPosition.x) TLKi = 0;

// DTKi = y - BTAt.y while x lies between BPKi2 and BPKi, with no y condition.
if(transform.localPosition.x < BPKi.localPosition.x && transform.localPosition.x > BPKi2.localPosition.x)
DTKi = BABa.localPosition.y - BTAt.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x > BPKi.localPosition.x || transform.localPosition.x < BPKi2.localPosition.x) DTKi = 0;

// DLKi = x - BPAKi.x and DDAKi = y - BPAt.y share one region: above BPAt and left of BPAKi. Their
// product drives one sideways force.
if(transform.localPosition.y > BPAt.localPosition.y && transform.localPosition.x < BPAKi.localPosition.x)
DLKi = BAKi.localPosition.x - BPAKi.localPosition.x - ( BAKi.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DLKi = 0;

if(transform.localPosition.y > BPAt.localPosition.y && transform.localPosition.x < BPAKi.localPosition.x)
DDAKi = BAAt.localPosition.y - BPAt.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DDAKi = 0;

// DLAKi = y - BTAt.y and DTAKi = x - BPAKi.x cover the band above BTL with x between BPKi and
// BPAKi.
if(transform.localPosition.y > BTL.localPosition.y && transform.localPosition.x > BPKi.localPosition.x && transform.localPosition.x < BPAKi.localPosition.x)
DLAKi = BTL.localPosition.y - BTAt.localPosition.y - ( BTL.localPosition.y - transform.localPosition.y );
if(transform.localPosition.y < BTL.localPosition.y || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.x > BPAKi.localPosition.x) DLAKi = 0;

if(transform.localPosition.x < BPAKi.localPosition.x && transform.localPosition.x > BPKi.localPosition.x && transform.localPosition.y > BTL.localPosition.y)
DTAKi = BPKi.localPosition.x - BPAKi.localPosition.x - ( BPKi.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.y < BTL.localPosition.y) DTAKi = 0;

// TKi2 = x - BAKi.x anywhere left of BPKi2. DTKi2 = y - BTAt.y only while x also stays right of
// BAKi.
if(transform.localPosition.x < BPKi2.localPosition.x)
TKi2 = BPKi2.localPosition.x - BAKi.localPosition.x - ( BPKi2.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x > BPKi2.localPosition.x) TKi2 = 0;

if(transform.localPosition.x < BPKi2.localPosition.x && transform.localPosition.x > BAKi.localPosition.x)
DTKi2 = BABa.localPosition.y - BTAt.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x > BPKi2.localPosition.x || transform.localPosition.x < BAKi.localPosition.x) DTKi2 = 0;

if(transform.localPosition.y > BPAt2.localPosition.y && transform.localPosition.x < BPAKi.localPosition.x)
DDAKi2 = BAAt.localPosition.y - BPAt.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DDAKi2 = 0;

// DDAt2 = y - BPAt2.y above BPAt2 with x between BAKi and BPKi, and it drives a plain downward
// force.
if(transform.localPosition.y > BPAt2.localPosition.y && transform.localPosition.x < BPKi.localPosition.x && transform.localPosition.x > BAKi.localPosition.x)
DDAt2 = BAAt.localPosition.y - BPAt2.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x > BPKi.localPosition.x || transform.localPosition.x < BAKi.localPosition.x || transform.localPosition.y < BPAt2.localPosition.y) DDAt2 = 0;

 // Stablizer First Leg


 // Stablizer Second Leg


if(transform.localPosition.x > BTT.localPosition.x && transform.localPosition.x < BPKa.localPosition.x && transform.localPosition.y < BTL.localPosition.y)
TTKa = BPKa.localPosition.x - BTT.localPosition.x - ( BPKa.localPosition.x - transform.localPosition.x );
// Mirror of the first-leg block on the right side, so x offsets such as TTKa = x - BTT.x come out
// positive.
if(transform.localPosition.x < BTT.localPosition.x || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.y > BTL.localPosition.y) TTKa = 0;

if(transform.localPosition.y < BTL.localPosition.y && transform.localPosition.x < BPKa.localPosition.x && transform.localPosition.x > BTT.localPosition.x)
TLKa = BABa.localPosition.y - BTL.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.y > BTL.localPosition.y || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.x < BTT.localPosition.x) TLKa = 0;

if(transform.localPosition.x > BPKa.localPosition.x && transform.localPosition.x < BPKa2.localPosition.x)
DTKa = BABa.localPosition.y - BTAt.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x < BPKa.localPosition.x || transform.localPosition.x > BPKa2.localPosition.x) DTKa = 0;

if(transform.localPosition.y > BPAt.localPosition.y && transform.localPosition.x > BPAKa.localPosition.x)
DLKa = BAKa.localPosition.x - BPAKa.localPosition.x - ( BAKa.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DLKa = 0;

if(transform.localPosition.y > BPAt.localPosition.y && transform.localPosition.x > BPAKa.localPosition.x)
DDAKa = BAAt.localPosition.y - BPAt.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DDAKa = 0;

if(transform.localPosition.y > BTL.localPosition.y && transform.localPosition.x < BPKa.localPosition.x && transform.localPosition.x > BPAKa.localPosition.x)
DLAKa = BTL.localPosition.y - BTAt.localPosition.y - ( BTL.localPosition.y - transform.localPosition.y );
if(transform.localPosition.y < BTL.localPosition.y || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.x < BPAKa.localPosition.x) DLAKa = 0;

if(transform.localPosition.x > BPAKa.localPosition.x && transform.localPosition.x < BPKa.localPosition.x && transform.localPosition.y > BTL.localPosition.y)
DTAKa = BPKa.localPosition.x - BPAKa.localPosition.x - ( BPKa.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.y < BTL.localPosition.y) DTAKa = 0;

if(transform.localPosition.x > BPKa2.localPosition.x)
TKa2 = BPKa2.localPosition.x - BAKa.localPosition.x - ( BPKa2.localPosition.x - transform.localPosition.x );
if(transform.localPosition.x < BPKa2.localPosition.x) TKa2 = 0;

if(transform.localPosition.x > BPKa2.localPosition.x && transform.localPosition.x < BAKa.localPosition.x)
DTKa2 = BABa.localPosition.y - BTAt.localPosition.y - ( BABa.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x < BPKa2.localPosition.x || transform.localPosition.x > BAKa.localPosition.x) DTKa2 = 0;

if(transform.localPosition.y > BPAt2.localPosition.y && transform.localPosition.x > BPAKa.localPosition.x)
DDAKa2 = BAAt.localPosition.y - BPAt.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y) DDAKa2 = 0;

if(transform.localPosition.y > BPAt2.localPosition.y && transform.localPosition.x > BPKa.localPosition.x && transform.localPosition.x < BAKa.localPosition.x)
DDAt22 = BAAt.localPosition.y - BPAt2.localPosition.y - ( BAAt.localPosition.y - transform.localPosition.y );
if(transform.localPosition.x < BPKa.localPosition.x || transform.localPosition.x > BAKa.localPosition.x || transform.localPosition.y < BPAt2.localPosition.y) DDAt22 = 0;

 // Stablizer Second Leg


Rb.AddRelativeForce(Vector3.down * (TAt/10000));
// The divisor 10000 keeps these pushes small. For example, TKi of -0.3 gives left * -0.00003,
// which is a rightward push back from the left edge.
Rb.AddRelativeForce(Vector3.down * (TBa/10000));
Rb.AddRelativeForce(Vector3.left * (TKi/10000));
Rb.AddRelativeForce(Vector3.left * (TKa/10000));
Rb.AddRelativeForce(Vector3.back * (TDe/10000));
Rb.AddRelativeForce(Vector3.back * (TBe/10000));
// A constant small downward force, added whatever the position.
Rb.AddRelativeForce(Vector3.down * (0.00005f));

// Decay runs before press handling, so an Mtps set by this frame's release is first reduced next
// frame. The clamp also lifts a negative Mtps to 0 then.
if(Mtps > 0) Mtps -= 0.25f;
if(Mtps < 0) Mtps = 0;

// Mtl decays only once full; before that it is still being built.
if(Penuh == true) {
if(Mtl > 0) Mtl -= 0.075f;
if(Mtl < 0) Mtl = 0;
}

if(Mtls > 0) Mtls -= 0.075f;
if(Mtls < 0) Mtls = 0;

// First

if(_Touch == true && !_Phase) {
// Press edge: the leftover Mtps becomes the starting Mtp, so a quick re-press resumes partway.
// From 0 it takes 54 frames to pass 8; from Mtps 3 it takes 34.
Penuh = false;
Mtp = Mtps;
Mtps = 0;
Mtl = 0;
_Phase = true;
}

if(_Touch == true) {
// Below 8 the leg forces act at full strength. Each product term is nonzero only when both of its
// offsets are, so only inside its region.
if(Mtp < 8) {
Mtp += 0.15f;
Rb.AddRelativeForce(Vector3.left * (TTKi*TLKi/300000));
Rb.AddRelativeForce(Vector3.up * (TLKi/30000*(TTKi/10)));
Rb.AddRelativeForce(Vector3.down * (DTKi/20000));
Rb.AddRelativeForce(Vector3.up * (DLAKi/20000*(DTAKi/3)));
Rb.AddRelativeForce(Vector3.left * (DLKi/5*(DDAKi/20000)));
Rb.AddRelativeForce(Vector3.left * (TKi2*DTKi2/300000));
Rb.AddRelativeForce(Vector3.down * (DTKi2/30000*(TKi2/5)));
Rb.AddRelativeForce(Vector3.down * (DDAt2/5000));
// Mtl grows only in these frames, so it stays at or below the amount Mtp gained during this press.
if(Mtl < 10) Mtl += 0.15f;
}
// Past 8 the block above stops, so these unscaled forces end while the button is still held.
if(Mtp > 8) Penuh = true;
}

// Release edge. A release before full stores Mtl + 2 in Mtls; for example, Mtl 4 gives 6, which
// lasts 80 frames at 0.075. Mtps becomes Mtp - 2 and can be negative until next frame.
if(!_Touch && _Phase == true) {
if(!Penuh) {
Mtls = Mtl + 2;
Mtl = 0;
}
Mtps = Mtp - 2;
Mtp = 0;
_Phase = false;
}

// Mtps takes precedence over Mtp, and Tp feeds no force here.
if (Mtp > 0) Tp = Mtp;
if (Mtps > 0) Tp = Mtps;
if (Mtps == 0 && Mtp == 0) Tp = 0;
// Before full, Tl comes from the previous release's Mtls, so leftover strength also scales forces
// during a new press.
if(Penuh == true) Tl = Mtl / 10;
if(!Penuh) Tl = Mtls / 10;

// The same leg terms scaled by Tl keep acting after release and fade as Mtl or Mtls decays. The
// DTKi term acts only while pressing.
Rb.AddRelativeForce(Vector3.left * (TTKi*TLKi/300000) * Tl);
Rb.AddRelativeForce(Vector3.up * (TLKi/30000*(TTKi/10)) * Tl);
Rb.AddRelativeForce(Vector3.up * (DLAKi/20000*(DTAKi/3)) * Tl);
Rb.AddRelativeForce(Vector3.left * (DLKi/5*(DDAKi/20000)) * Tl);
Rb.AddRelativeForce(Vector3.left * (TKi2*DTKi2/300000) * Tl);
Rb.AddRelativeForce(Vector3.down * (DTKi2/30000*(TKi2/5)) * Tl);
Rb.AddRelativeForce(Vector3.down * (DDAt2/5000) * Tl);

// Two sideways terms get an extra Mtps/10 after release; for example, Mtps 6 gives 0.6, dropping
// 0.025 per frame.
Rb.AddRelativeForce(Vector3.left * (TTKi*TLKi/300000) * (Mtps/10));
Rb.AddRelativeForce(Vector3.left * (TKi2*DTKi2/300000) * (Mtps/10));

// First

// Second

if(Mtps2 > 0) Mtps2 -= 0.25f;
// The second button repeats the cycle with its own timers and the right-side offsets.
if(Mtps2 < 0) Mtps2 = 0;

if(Penuh2 == true) {
if(Mtl2 > 0) Mtl2 -= 0.075f;
if(Mtl2 < 0) Mtl2 = 0;
}

if(Mtls2 > 0) Mtls2 -= 0.075f;
if(Mtls2 < 0) Mtls2 = 0;

if(_Touch2 == true && !_Phase2) {
Penuh2 = false;
Mtp2 = Mtps2;
Mtps2 = 0;
Mtl2 = 0;
_Phase2 = true;
}

if(_Touch2 == true) {
if(Mtp2 < 8) {
Mtp2 += 0.15f;
// Same structure as the first side, but some vertical directions differ: TLKa and DLAKa push down,
// and DTKa2 pushes up.
Rb.AddRelativeForce(Vector3.left * (TTKa*TLKa/300000));
Rb.AddRelativeForce(Vector3.down * (TLKa/30000*(TTKa/10)));
Rb.AddRelativeForce(Vector3.down * (DTKa/20000));
Rb.AddRelativeForce(Vector3.down * (DLAKa/20000*(DTAKa/3)));
Rb.AddRelativeForce(Vector3.left * (DLKa/5*(DDAKa/20000)));
Rb.AddRelativeForce(Vector3.left * (TKa2*DTKa2/300000));
Rb.AddRelativeForce(Vector3.up * (DTKa2/30000*(TKa2/5)));
Rb.AddRelativeForce(Vector3.down * (DDAt22/5000));
if(Mtl2 < 10) Mtl2 += 0.15f;
}
// As on the first side, forces stop here once Mtp2 passes 8, leaving only the Tl2-scaled copies.
if(Mtp2 > 8) Penuh2 = true;
}

// Release edge for the second button, with the same +2 and -2 adjustments as the first.
if(!_Touch2 && _Phase2 == true) {
if(!Penuh2) {
Mtls2 = Mtl2 + 2;
Mtl2 = 0;
}
Mtps2 = Mtp2 - 2;
Mtp2 = 0;
_Phase2 = false;
}

if (Mtp2 > 0) Tp2 = Mtp2;
if (Mtps2 > 0) Tp2 = Mtps2;
if (Mtps2 == 0 && Mtp2 == 0) Tp2 = 0;
if(Penuh2 == true) Tl2 = Mtl2 / 10;
if(!Penuh2) Tl2 = Mtls2 / 10;

// Tl2-scaled copies keep the same directions as the held forces above.
Rb.AddRelativeForce(Vector3.left * (TTKa*TLKa/300000) * Tl2);
Rb.AddRelativeForce(Vector3.down * (TLKa/30000*(TTKa/10)) * Tl2);
Rb.AddRelativeForce(Vector3.down * (DLAKa/20000*(DTAKa/3)) * Tl2);
Rb.AddRelativeForce(Vector3.left * (DLKa/5*(DDAKa/20000)) * Tl2);
Rb.AddRelativeForce(Vector3.left * (TKa2*DTKa2/300000) * Tl2);
Rb.AddRelativeForce(Vector3.up * (DTKa2/30000*(TKa2/5)) * Tl2);
Rb.AddRelativeForce(Vector3.down * (DDAt22/5000) * Tl2);

// Post-release sideways boost scaled by Mtps2/10.
Rb.AddRelativeForce(Vector3.left * (TTKa*TLKa/300000) * (Mtps2/10));
Rb.AddRelativeForce(Vector3.left * (TKa2*DTKa2/300000) * (Mtps2/10));
}
}
