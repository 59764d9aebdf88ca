/*
 * Moves a Rigidbody with relative forces every frame, driven by two inputs that are each either a
 * touch whose camera ray hits a button transform or a keyboard key taken from a Setting component.
 * Each Update first measures how far the object's local position lies past a set of marker
 * transforms. It pushes the object back from the outer walls in proportion to those distances and
 * adds a constant downward push. Each input runs its own charge cycle: holding it builds a charge
 * that applies zone forces shaped by the left or right marker readings, and releasing it hands the
 * charge to decaying values that keep scaling a subset of those forces. The local position is
 * saved to PlayerPrefs under the object's name on quit, pause or focus loss, and Start reads it
 * back before looking up the Setting and Rigidbody that Update needs.
 */
using UnityEngine;
using Random = UnityEngine.Random;

[System.Serializable]
public class Penggerak : MonoBehaviour {
	/// <summary>
	/// Replaced in Start by the component found on the object named "Game"; Update reads Speed from
	/// it every frame.
	/// </summary>
	public Setting Setting;
	/// <summary>
	/// Overwritten from Setting in Start; holding this key counts the same as touching Button.
	/// </summary>
	public KeyCode Tombol;
	public KeyCode Tombol2;
	
	/// <summary>
	/// Copied from Setting each frame and multiplied into every force and every charge step, so
	/// zero freezes both charge cycles and all pushes except the test-mode ones.
	/// </summary>
	public float Speed;
	
	/// <summary>
	/// A touch counts for the first input only when the closest hit of its ray from the main camera
	/// is this transform.
	/// </summary>
	public Transform Button;
	public Transform Button2;
	/// <summary>
	/// True for this frame if any touch or Tombol holds the first input; cleared at the start of
	/// each Update.
	/// </summary>
	bool _Touch;
	/// <summary>
	/// Remembers that the first input was already held, so the press and release branches each run
	/// once per hold.
	/// </summary>
	bool _Phase;
	
	/// <summary>
	/// Same pair for the second input, driven by Button2 and Tombol2.
	/// </summary>
	bool _Touch2;
	bool _Phase2;
	
	/// <summary>
	/// Enables debug controls in Update: W, S, A, D, R and F add forces scaled by KP, and the arrow
	/// keys move the transform directly.
	/// </summary>
	public bool Test;
	public float KP;
	
	/// <summary>
	/// Wall markers, of which only one axis is read: y for At and Ba, x for Ki and Ka, z for De and
	/// Be. The BT marker of each pair is where the push begins; the BA marker cancels out of the
	/// wall formulas, though some BA markers bound the zone readings.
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
	
	/// <summary>
	/// BTT is the x line between the left and right zones and BTL the y line between the upper and
	/// lower bands; the BP markers bound further x and y bands used by the zone readings.
	/// </summary>
	public Transform BTL;
	public Transform BTT;
	public Transform BPKi;
	public Transform BPKi2;
	public Transform BPAt;
	public Transform BPAKi;
	public Transform BPAt2;
	public Transform BPKa;
	public Transform BPKa2;
	public Transform BPAKa;

	/// <summary>
	/// Signed distance past each wall marker, zero inside: positive above BTAt, right of BTKa or
	/// beyond BTBe, and negative below BTBa, left of BTKi or short of BTDe.
	/// </summary>
	public float TAt;
	public float TBa;
	public float TKi;
	public float TKa;
	public float TDe;
	public float TBe;
	
	/// <summary>
	/// Left-zone readings, each the object's offset from one marker while inside its zone and zero
	/// outside; they matter only as factors in the forces further down.
	/// </summary>
	public float TTTKi;
	public float TLTKi;
	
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
	/// Right-zone readings, built the same way from the right-side markers.
	/// </summary>
	public float TTTKa;
	public float TLTKa;
	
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
	/// Set once Mtp passes 8 during a hold; while it is set, Mtl drains and supplies Tl. Cleared on
	/// the next press.
	/// </summary>
	public bool Penuh;
	
	public string Stat;
	
	/// <summary>
	/// Mtp is the charge built while holding, Mtps the remainder after release, Mtl a second charge
	/// that grows alongside Mtp, Mtls its copy after release, and Tl the scale taken from Mtl or
	/// Mtls. Tp mirrors the active charge and is not read by the forces here.
	/// </summary>
	public float Tp;
	public float Mtp;
	public float Mtps;
	public float Tl;
	public float Mtl;
	public float Mtls;
	
	/// <summary>
	/// Second-input counterparts of the fields above, updated by the second half of Update.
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
	/// Cached in Start; all forces go through AddRelativeForce, so they act along the body's own
	/// axes while the zone tests use localPosition.
	/// </summary>
	Rigidbody Rb;

	//backup untuk single player
	void Start(){
		// PlayerPrefs.GetFloat returns 0 for a missing key, so the restore runs only when a
		// nonzero x was saved; a position saved with x exactly 0 is not restored.
		if(PlayerPrefs.GetFloat(gameObject.name + "x") > 0 || PlayerPrefs.GetFloat(gameObject.name + "x") < 0){
			transform.localPosition = new Vector3(PlayerPrefs.GetFloat(gameObject.name + "x"), transform.localPosition.y, transform.localPosition.z);
			transform.localPosition = new Vector3(transform.localPosition.x, PlayerPrefs.GetFloat(gameObject.name + "y"), transform.localPosition.z);
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, PlayerPrefs.GetFloat(gameObject.name + "z"));

			// Zeroing x, y and z in turn leaves only the w component of the current rotation.
			transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, 0, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);
		}
		

		// Update dereferences Setting and Rb every frame, so an object named "Game" carrying a
		// Setting component must exist when this runs.
		Setting = (Setting)GameObject.Find("Game").GetComponent("Setting");
		Tombol = Setting.Tombol;
		Tombol2 = Setting.Tombol2;
		Rb=GetComponent<Rigidbody>();
	}

	void Update () {
		// Debug forces use KP and not Speed; W pushes up at twice the rate of the other keys
		// (KP/5000 against KP/10000).
		if(Test == true){
			if(Input.GetKey("w"))
			Rb.AddRelativeForce(Vector3.up*(KP/5000));
			if(Input.GetKey("s"))
			Rb.AddRelativeForce(Vector3.down*(KP/10000));
			if(Input.GetKey("a"))
			Rb.AddRelativeForce(Vector3.left*(KP/10000));
			if(Input.GetKey("d"))
			Rb.AddRelativeForce(Vector3.right*(KP/10000));
			if(Input.GetKey("r"))
			Rb.AddRelativeForce(Vector3.forward*(KP/10000));
			if(Input.GetKey("f"))
			Rb.AddRelativeForce(Vector3.back*(KP/10000));
			
			// Translate moves the transform half a unit per frame in its own space and bypasses
			// the Rigidbody.
			if(Input.GetKey("up"))
			transform.Translate(Vector3.up/2);
			if(Input.GetKey("down"))
			transform.Translate(Vector3.down/2);
			if(Input.GetKey("left"))
			transform.Translate(Vector3.left/2);
			if(Input.GetKey("right"))
			transform.Translate(Vector3.right/2);
		}
		
		Speed = Setting.Speed;
		
	RaycastHit hit;
	RaycastHit hit2;
	
	//no sentuh
	_Touch = false;
	_Touch2 = false;
			
		// Both flags start false each frame and any touch can set either one, so two fingers can
		// hold both inputs at once.
		for (int i=0; i<Input.touchCount; i++)
		{
			Touch touch2 = Input.GetTouch(i);
			if(Physics.Raycast(Camera.main.ScreenPointToRay(touch2.position), out hit) && hit.transform == Button)
			_Touch = true;
			Touch touch3 = Input.GetTouch(i);
			if(Physics.Raycast(Camera.main.ScreenPointToRay(touch3.position), out hit2) && hit2.transform == Button2)
			_Touch2 = true;
		}
	
	// Keys add to touches rather than replacing them: either source holds the input.
	if(Input.GetKey(Tombol))
	_Touch = true;
	if(Input.GetKey(Tombol2))
	_Touch2 = true;

	// BAAt cancels out, so the expression reduces to y minus BTAt.y; for example, BTAt.y = 5 and y
	// = 7 give TAt = 2. At exactly BTAt.y neither branch runs and TAt keeps last frame's value.
	// The other walls follow the same pattern.
	if(transform.localPosition.y > BTAt.localPosition.y)
	TAt = BAAt.localPosition.y - BTAt.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y < BTAt.localPosition.y)
	TAt = 0;

	// Below BTBa the reading is negative (BTBa.y = -5 and y = -6 give -1), and the down force at
	// the end turns it into an upward push.
	if(transform.localPosition.y < BTBa.localPosition.y)
	TBa = BABa.localPosition.y - BTBa.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y > BTBa.localPosition.y)
	TBa = 0;

	// TKi is negative past the left wall and TKa positive past the right, so the single
	// left-directed force applied later pushes back toward the middle from both sides.
	if(transform.localPosition.x < BTKi.localPosition.x)
	TKi = BAKi.localPosition.x - BTKi.localPosition.x - (BAKi.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x > BTKi.localPosition.x)
	TKi = 0;

	if(transform.localPosition.x > BTKa.localPosition.x)
	TKa = BAKa.localPosition.x - BTKa.localPosition.x - (BAKa.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x < BTKa.localPosition.x)
	TKa = 0;

	// The z walls work the same way: TDe is negative and TBe positive, and both feed a
	// back-directed force.
	if(transform.localPosition.z < BTDe.localPosition.z)
	TDe = BADe.localPosition.z - BTDe.localPosition.z - (BADe.localPosition.z - transform.localPosition.z);

	if(transform.localPosition.z > BTDe.localPosition.z)
	TDe = 0;

	if(transform.localPosition.z > BTBe.localPosition.z)
	TBe = BABe.localPosition.z - BTBe.localPosition.z - (BABe.localPosition.z - transform.localPosition.z);

	if(transform.localPosition.z < BTBe.localPosition.z)
	TBe = 0;

//--------------------------------------------//------- Kiri

	if(transform.localPosition.x < BTT.localPosition.x)
	if(transform.localPosition.x > BPAKi.localPosition.x)
	TTTKi = BTT.localPosition.x - BPAKi.localPosition.x - (BTT.localPosition.x - transform.localPosition.x);

	// Every zone reading is written as A - B - (A - p), which reduces to the coordinate p minus
	// marker B. Here TTTKi = x - BPAKi.x between BPAKi and BTT, so BPAKi.x = -3 and x = -1 give 2.
	// Each reset runs after its assignment, so the reset wins where both tests pass, and on an
	// exact boundary the old value stays.
	if(transform.localPosition.x > BTT.localPosition.x || transform.localPosition.x < BPAKi.localPosition.x)
	TTTKi = 0;

	// Above BTL this is BAAt.y - y; below it, y - BABa.y - 4, a branch bounded by BPAKa instead of
	// BTT, but the reset that follows zeroes everything right of BTT.
	if(transform.localPosition.y > BTL.localPosition.y)
	if(transform.localPosition.x > BPAKi.localPosition.x)
	if(transform.localPosition.x < BTT.localPosition.x)
	TLTKi = -(BTL.localPosition.y - BAAt.localPosition.y - (BTL.localPosition.y - transform.localPosition.y));

	if(transform.localPosition.y < BTL.localPosition.y)
	if(transform.localPosition.x > BPAKi.localPosition.x)
	if(transform.localPosition.x < BPAKa.localPosition.x)
	TLTKi = BTL.localPosition.y - BABa.localPosition.y - (BTL.localPosition.y - transform.localPosition.y) - 4;

	if(transform.localPosition.x < BPAKi.localPosition.x || transform.localPosition.x > BTT.localPosition.x)
	TLTKi = 0;

	// TTKi = x - BTT.x and TLKi = y - BTL.y are both negative in this lower band, so their product
	// in the kiri atas forces is positive.
	if(transform.localPosition.x < BTT.localPosition.x)
	if(transform.localPosition.x > BPKi.localPosition.x)
	if(transform.localPosition.y < BTL.localPosition.y)
	TTKi = BPKi.localPosition.x - BTT.localPosition.x - (BPKi.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x > BTT.localPosition.x || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.y > BTL.localPosition.y)
	TTKi = 0;

	if(transform.localPosition.y < BTL.localPosition.y)
	if(transform.localPosition.x > BPKi.localPosition.x)
	if(transform.localPosition.x < BTT.localPosition.x)
	TLKi = BABa.localPosition.y - BTL.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y > BTL.localPosition.y || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.x > BTT.localPosition.x)
	TLKi = 0;


	// DTKi = y - BTAt.y between BPKi2 and BPKi, with no y bound.
	if(transform.localPosition.x < BPKi.localPosition.x)
	if(transform.localPosition.x > BPKi2.localPosition.x)
	DTKi = BABa.localPosition.y - BTAt.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x > BPKi.localPosition.x || transform.localPosition.x < BPKi2.localPosition.x)
	DTKi = 0;

	// DLKi = x - BPAKi.x is negative and DDAKi = y - BPAt.y positive here, so their product makes
	// the kiri bawah part 3 force push right.
	if(transform.localPosition.y > BPAt.localPosition.y)
	if(transform.localPosition.x < BPAKi.localPosition.x)
	DLKi = BAKi.localPosition.x - BPAKi.localPosition.x - (BAKi.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DLKi = 0;

	if(transform.localPosition.y > BPAt.localPosition.y)
	if(transform.localPosition.x < BPAKi.localPosition.x)
	DDAKi = BAAt.localPosition.y - BPAt.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DDAKi = 0;

	// DLAKi = y - BTAt.y and DTAKi = x - BPAKi.x, both limited to the band above BTL between BPKi
	// and BPAKi.
	if(transform.localPosition.y > BTL.localPosition.y)
	if(transform.localPosition.x > BPKi.localPosition.x)
	if(transform.localPosition.x < BPAKi.localPosition.x)
	DLAKi = BTL.localPosition.y - BTAt.localPosition.y - (BTL.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y < BTL.localPosition.y || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.x > BPAKi.localPosition.x)
	DLAKi = 0;

	if(transform.localPosition.x < BPAKi.localPosition.x)
	if(transform.localPosition.x > BPKi.localPosition.x)
	if(transform.localPosition.y > BTL.localPosition.y)
	DTAKi = BPKi.localPosition.x - BPAKi.localPosition.x - (BPKi.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.x < BPKi.localPosition.x || transform.localPosition.y < BTL.localPosition.y)
	DTAKi = 0;

	// TKi2 = x - BAKi.x anywhere left of BPKi2; DTKi2 below adds the BAKi bound.
	if(transform.localPosition.x < BPKi2.localPosition.x)
	TKi2 = BPKi2.localPosition.x - BAKi.localPosition.x - (BPKi2.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x > BPKi2.localPosition.x)
	TKi2 = 0;

	if(transform.localPosition.x < BPKi2.localPosition.x)
	if(transform.localPosition.x > BAKi.localPosition.x)
	DTKi2 = BABa.localPosition.y - BTAt.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x > BPKi2.localPosition.x || transform.localPosition.x < BAKi.localPosition.x)
	DTKi2 = 0;

	if(transform.localPosition.y > BPAt2.localPosition.y)
	if(transform.localPosition.x < BPAKi.localPosition.x)
	DDAKi2 = BAAt.localPosition.y - BPAt.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x > BPAKi.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DDAKi2 = 0;

	// DDAt2 = y - BPAt2.y above BPAt2, between BAKi and BPKi.
	if(transform.localPosition.y > BPAt2.localPosition.y)
	if(transform.localPosition.x < BPKi.localPosition.x)
	if(transform.localPosition.x > BAKi.localPosition.x)
	DDAt2 = BAAt.localPosition.y - BPAt2.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x > BPKi.localPosition.x || transform.localPosition.x < BAKi.localPosition.x || transform.localPosition.y < BPAt2.localPosition.y)
	DDAt2 = 0;

//--------------------------------------------//------- Kanan

	if(transform.localPosition.x > BTT.localPosition.x)
	if(transform.localPosition.x < BPAKa.localPosition.x)
	TTTKa = -(BTT.localPosition.x - BPAKa.localPosition.x - (BTT.localPosition.x - transform.localPosition.x));

	// TTTKa is negated, so it equals BPAKa.x - x and is positive inside, as TTTKi is on the left.
	if(transform.localPosition.x > BPAKa.localPosition.x || transform.localPosition.x < BTT.localPosition.x)
	TTTKa = 0;

	// Uses the same formulas as TLTKi, with both branches bounded by BPAKi and BPAKa, then zeroed
	// outside the span from BTT to BPAKa.
	if(transform.localPosition.y > BTL.localPosition.y)
	if(transform.localPosition.x > BPAKi.localPosition.x)
	if(transform.localPosition.x < BPAKa.localPosition.x)
	TLTKa = -(BTL.localPosition.y - BAAt.localPosition.y - (BTL.localPosition.y - transform.localPosition.y));

	if(transform.localPosition.y < BTL.localPosition.y)
	if(transform.localPosition.x > BPAKi.localPosition.x)
	if(transform.localPosition.x < BPAKa.localPosition.x)
	TLTKa = BTL.localPosition.y - BABa.localPosition.y - (BTL.localPosition.y - transform.localPosition.y) - 4;

	if(transform.localPosition.x < BTT.localPosition.x || transform.localPosition.x > BPAKa.localPosition.x)
	TLTKa = 0;

	// TTKa = x - BTT.x is positive here while TLKa is negative, so their product has the opposite
	// sign to the left side's.
	if(transform.localPosition.x > BTT.localPosition.x)
	if(transform.localPosition.x < BPKa.localPosition.x)
	if(transform.localPosition.y < BTL.localPosition.y)
	TTKa = BPKa.localPosition.x - BTT.localPosition.x - (BPKa.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x < BTT.localPosition.x || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.y > BTL.localPosition.y)
	TTKa = 0;

	if(transform.localPosition.y < BTL.localPosition.y)
	if(transform.localPosition.x < BPKa.localPosition.x)
	if(transform.localPosition.x > BTT.localPosition.x)
	TLKa = BABa.localPosition.y - BTL.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y > BTL.localPosition.y || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.x < BTT.localPosition.x)
	TLKa = 0;


	// DTKa = y - BTAt.y between BPKa and BPKa2.
	if(transform.localPosition.x > BPKa.localPosition.x)
	if(transform.localPosition.x < BPKa2.localPosition.x)
	DTKa = BABa.localPosition.y - BTAt.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x < BPKa.localPosition.x || transform.localPosition.x > BPKa2.localPosition.x)
	DTKa = 0;

	// DLKa = x - BPAKa.x is positive here, like DDAKa, so the kanan bawah part 3 product keeps its
	// sign.
	if(transform.localPosition.y > BPAt.localPosition.y)
	if(transform.localPosition.x > BPAKa.localPosition.x)
	DLKa = BAKa.localPosition.x - BPAKa.localPosition.x - (BAKa.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DLKa = 0;

	if(transform.localPosition.y > BPAt.localPosition.y)
	if(transform.localPosition.x > BPAKa.localPosition.x)
	DDAKa = BAAt.localPosition.y - BPAt.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DDAKa = 0;

	if(transform.localPosition.y > BTL.localPosition.y)
	if(transform.localPosition.x < BPKa.localPosition.x)
	if(transform.localPosition.x > BPAKa.localPosition.x)
	DLAKa = BTL.localPosition.y - BTAt.localPosition.y - (BTL.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.y < BTL.localPosition.y || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.x < BPAKa.localPosition.x)
	DLAKa = 0;

	if(transform.localPosition.x > BPAKa.localPosition.x)
	if(transform.localPosition.x < BPKa.localPosition.x)
	if(transform.localPosition.y > BTL.localPosition.y)
	DTAKa = BPKa.localPosition.x - BPAKa.localPosition.x - (BPKa.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.x > BPKa.localPosition.x || transform.localPosition.y < BTL.localPosition.y)
	DTAKa = 0;

	// TKa2 = x - BAKa.x anywhere right of BPKa2.
	if(transform.localPosition.x > BPKa2.localPosition.x)
	TKa2 = BPKa2.localPosition.x - BAKa.localPosition.x - (BPKa2.localPosition.x - transform.localPosition.x);

	if(transform.localPosition.x < BPKa2.localPosition.x)
	TKa2 = 0;

	if(transform.localPosition.x > BPKa2.localPosition.x)
	if(transform.localPosition.x < BAKa.localPosition.x)
	DTKa2 = BABa.localPosition.y - BTAt.localPosition.y - (BABa.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x < BPKa2.localPosition.x || transform.localPosition.x > BAKa.localPosition.x)
	DTKa2 = 0;

	if(transform.localPosition.y > BPAt2.localPosition.y)
	if(transform.localPosition.x > BPAKa.localPosition.x)
	DDAKa2 = BAAt.localPosition.y - BPAt.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x < BPAKa.localPosition.x || transform.localPosition.y < BPAt.localPosition.y)
	DDAKa2 = 0;

	// DDAt22 = y - BPAt2.y above BPAt2, between BPKa and BAKa.
	if(transform.localPosition.y > BPAt2.localPosition.y)
	if(transform.localPosition.x > BPKa.localPosition.x)
	if(transform.localPosition.x < BAKa.localPosition.x)
	DDAt22 = BAAt.localPosition.y - BPAt2.localPosition.y - (BAAt.localPosition.y - transform.localPosition.y);

	if(transform.localPosition.x < BPKa.localPosition.x || transform.localPosition.x > BAKa.localPosition.x || transform.localPosition.y < BPAt2.localPosition.y)
	DDAt22 = 0;

	// Wall pushes act every frame regardless of input, each proportional to its penetration; with
	// Speed 1, TAt = 2 gives a relative force of 0.0002 downward.
	Rb.AddRelativeForce(Vector3.down*(TAt/10000)*Speed);
	Rb.AddRelativeForce(Vector3.down*(TBa/10000)*Speed);
	Rb.AddRelativeForce(Vector3.left*(TKi/10000)*Speed);
	Rb.AddRelativeForce(Vector3.left*(TKa/10000)*Speed);
	Rb.AddRelativeForce(Vector3.back*(TDe/10000)*Speed);
	Rb.AddRelativeForce(Vector3.back*(TBe/10000)*Speed);

	// Constant downward push applied every frame on top of the wall pushes.
	Rb.AddRelativeForce(Vector3.down*(0.00005f * Speed));

	// Charges change by fixed amounts per frame, not per second: Mtps drains 0.25 × Speed, Mtl
	// drains only once the hold has filled, and Mtls always drains 0.075 × Speed, each clamped at
	// zero.
	if(Mtps > 0)
	Mtps-=0.25f * Speed;

	if(Mtps < 0)
	Mtps = 0;

	if(Penuh == true){
	if(Mtl > 0)
	Mtl-=0.075f * Speed;

	if(Mtl < 0)
	Mtl = 0;
	}

	if(Mtls > 0)
	Mtls-=0.075f * Speed;

	if(Mtls < 0)
	Mtls = 0;

	// First frame of a hold: leftover Mtps becomes the starting charge, so a quick re-press fills
	// sooner, while Mtl restarts from zero.
	if(_Touch == true)
	if(_Phase == false){

		Penuh = false;
		Mtp=Mtps;
		Mtps=0;
		Mtl = 0;
		_Phase = true;

	}

	if(_Touch == true)
	{
		// With Speed 1 and Mtp starting at 0, 53 steps reach 7.95 and the 54th reaches 8.1, after
		// which the zone forces stop and Penuh is set; at exactly 8 neither happens until release.
		if(Mtp < 8){
			Mtp +=0.15f * Speed;
			
			Rb.AddRelativeForce(Vector3.left*(TTKi*TLKi/300000)*Speed);//kiri atas
			Rb.AddRelativeForce(Vector3.up*(TLKi/30000*(TTKi/10))*Speed);//kiri atas

			// The DTKi push acts only while charging; the Tl repeat below also leaves out bawah
			// tengah.
			Rb.AddRelativeForce(Vector3.down*(DTKi/20000)*Speed);//kiri bawah
			Rb.AddRelativeForce(Vector3.up*(DLAKi/20000*(DTAKi/3))*Speed);//kiri bawah - part 2
			Rb.AddRelativeForce(Vector3.left*((DLKi/5)*(DDAKi/20000))*Speed);//kiri bawah - part 3

			Rb.AddRelativeForce(Vector3.left*(TKi2*DTKi2/300000)*Speed);//kiri tengah
			Rb.AddRelativeForce(Vector3.down*(DTKi2/30000*(TKi2/5))*Speed);//kiri tengah
			Rb.AddRelativeForce(Vector3.down*(DDAt2/5000)*Speed);//kiri tengah - part 2


			Rb.AddRelativeForce(Vector3.down*(TTTKi/20000*(TLTKi/5))*Speed);//bawah tengah
			// Mtl starts at zero on each press and grows only while Mtp is below 8, so it ends no
			// higher than what Mtp gained in this hold.
			if(Mtl < 10)
			Mtl +=0.15f * Speed;
		}
			if(Mtp > 8)
			Penuh = true;
	}

	// Release: an unfilled hold moves Mtl + 2 into Mtls, and a filled one leaves Mtl to drain in
	// place; either way Mtps takes Mtp - 2. With Speed 1, releasing at Mtp = Mtl = 5 gives Mtls =
	// 7 and Mtps = 3, which drains in 12 frames while Mtls lasts about 94. A release below 2
	// leaves Mtps negative until the next frame's clamp.
	if(_Touch == false)
	if(_Phase == true){
		if(Penuh == false){
			Mtls=Mtl+2;
			Mtl = 0;
		}
	Mtps=Mtp-2;
	Mtp = 0;
	_Phase = false;
	}

	// Tp prefers Mtps over Mtp and is zeroed only when both are exactly zero.
	if(Mtp > 0)
	Tp = Mtp;

	if(Mtps > 0)
	Tp = Mtps;

	if(Mtps == 0)
	if(Mtp == 0)
	Tp = 0;

	// Dividing by 10 turns a charge of 10 into a factor of 1.
	if(Penuh == true)
	Tl = Mtl/10;

	if(Penuh == false)
	Tl = Mtls/10;

	// Lingering zone forces scaled by Tl act every frame, held or not, and fade as Mtl or Mtls
	// drains.
	Rb.AddRelativeForce(Vector3.left*(TTKi*TLKi/300000*Speed)*Tl);//kiri atas
	Rb.AddRelativeForce(Vector3.up*(TLKi/30000*(TTKi/10)*Speed)*Tl);//kiri atas

	Rb.AddRelativeForce(Vector3.up*(DLAKi/20000*(DTAKi/3)*Speed)*Tl);//kiri bawah - part 2
	Rb.AddRelativeForce(Vector3.left*((DLKi/5)*(DDAKi/20000)*Speed)*Tl);//kiri bawah - part 3

	Rb.AddRelativeForce(Vector3.left*(TKi2*DTKi2/300000*Speed)*Tl);//kiri tengah
	Rb.AddRelativeForce(Vector3.down*(DTKi2/30000*(TKi2/5)*Speed)*Tl);//kiri tengah
	Rb.AddRelativeForce(Vector3.down*(DDAt2/5000*Speed)*Tl);//kiri tengah - part 2



	// Post-release forces scaled by Mtps / 10; they are absent while holding because the press
	// edge zeroes Mtps.
	Rb.AddRelativeForce(Vector3.left*(TTKi*TLKi/300000)*(Mtps/10)*Speed);//kiri atas
	Rb.AddRelativeForce(Vector3.left*(TKi2*DTKi2/300000)*(Mtps/10)*Speed);//kiri tengah
	Rb.AddRelativeForce(Vector3.down*(TTTKi/20000*(TLTKi/5))*(Mtps/10)*Speed);//bawah tengah


//--------------------------------------------//------------
	if(Mtps2 > 0)
	Mtps2-=0.25f * Speed;

	if(Mtps2 < 0)
	Mtps2 = 0;

	if(Penuh2 == true){
	if(Mtl2 > 0)
	Mtl2-=0.075f * Speed;

	if(Mtl2 < 0)
	Mtl2 = 0;
	}

	if(Mtls2 > 0)
	Mtls2-=0.075f * Speed;

	if(Mtls2 < 0)
	Mtls2 = 0;

	if(_Touch2 == true)
	if(_Phase2 == false){

		Penuh2 = false;
		Mtp2=Mtps2;
		Mtps2=0;
		Mtl2 = 0;
		_Phase2 = true;

	}

	if(_Touch2 == true)
	{
		if(Mtp2 < 8){
			Mtp2 +=0.15f * Speed;
			// Several right-side directions are flipped against the left: kanan atas and kanan
			// bawah part 2 push down where the left versions push up, and kanan tengah pushes up
			// where the left one pushes down.
			Rb.AddRelativeForce(Vector3.left*(TTKa*TLKa/300000)*Speed);//kanan atas
			Rb.AddRelativeForce(Vector3.down*(TLKa/30000*(TTKa/10))*Speed);//kanan atas


			Rb.AddRelativeForce(Vector3.down*(DTKa/20000)*Speed);//kanan bawah
			Rb.AddRelativeForce(Vector3.down*(DLAKa/20000*(DTAKa/3))*Speed);//kanan bawah -part 2
			Rb.AddRelativeForce(Vector3.left*((DLKa/5)*(DDAKa/20000))*Speed);//kanan bawah -part 3

			Rb.AddRelativeForce(Vector3.left*(TKa2*DTKa2/300000)*Speed);//kanan tengah
			Rb.AddRelativeForce(Vector3.up*(DTKa2/30000*(TKa2/5))*Speed);//kanan tengah
			Rb.AddRelativeForce(Vector3.down*(DDAt22/5000)*Speed);//kanan tengah - part 2


			Rb.AddRelativeForce(Vector3.down*(TTTKa/20000*(TLTKa/5))*Speed);//bawah tengah
			if(Mtl2 < 10)
			Mtl2 +=0.15f * Speed;
		}

			if(Mtp2 > 8)
			Penuh2 = true;
	}

	// Same release handover as the first input.
	if(_Touch2 == false)
	if(_Phase2 == true){
		if(Penuh2 == false){
			Mtls2=Mtl2+2;
			Mtl2 = 0;
		}
	Mtps2=Mtp2-2;
	Mtp2 = 0;
	_Phase2 = false;
	}

	if(Mtp2 > 0)
	Tp2 = Mtp2;

	if(Mtps2 > 0)
	Tp2 = Mtps2;

	if(Mtps2 == 0)
	if(Mtp2 == 0)
	Tp2 = 0;

	if(Penuh2 == true)
	Tl2 = Mtl2/10;

	if(Penuh2 == false)
	Tl2 = Mtls2/10;

	// The Tl2 repeat keeps the same directions as the charging forces above.
	Rb.AddRelativeForce(Vector3.left*(TTKa*TLKa/300000*Speed)*Tl2);//kanan atas
	Rb.AddRelativeForce(Vector3.down*(TLKa/30000*(TTKa/10)*Speed)*Tl2);//kanan atas

	Rb.AddRelativeForce(Vector3.down*(DLAKa/20000*(DTAKa/3)*Speed)*Tl2);//kanan bawah -part 2
	Rb.AddRelativeForce(Vector3.left*((DLKa/5)*(DDAKa/20000)*Speed)*Tl2);//kanan bawah -part 3

	Rb.AddRelativeForce(Vector3.left*(TKa2*DTKa2/300000*Speed)*Tl2);//kanan tengah
	Rb.AddRelativeForce(Vector3.up*(DTKa2/30000*(TKa2/5)*Speed)*Tl2);//kanan tengah
	Rb.AddRelativeForce(Vector3.down*(DDAt22/5000*Speed)*Tl2);//kanan tengah - part 2


	Rb.AddRelativeForce(Vector3.left*(TTKa*TLKa/300000)*(Mtps2/10)*Speed);//kanan atas
	Rb.AddRelativeForce(Vector3.left*(TKa2*DTKa2/300000)*(Mtps2/10)*Speed);//kanan tengah
	Rb.AddRelativeForce(Vector3.down*(TTTKa/20000*(TLTKa/5))*(Mtps2/10)*Speed);//bawah tengah
	}
	
	//backup untuk single player
	void OnApplicationQuit(){
		// Writes the three keys that Start reads back; rotation is not saved.
		PlayerPrefs.SetFloat(gameObject.name + "x", transform.localPosition.x);
		PlayerPrefs.SetFloat(gameObject.name + "y", transform.localPosition.y);
		PlayerPrefs.SetFloat(gameObject.name + "z", transform.localPosition.z);
	}
	//backup untuk android
	void OnApplicationPause(bool Pa){
		// True means the app is going into the background, so the position is saved then and not
		// on resume.
		if(Pa == true){
		PlayerPrefs.SetFloat(gameObject.name + "x", transform.localPosition.x);
		PlayerPrefs.SetFloat(gameObject.name + "y", transform.localPosition.y);
		PlayerPrefs.SetFloat(gameObject.name + "z", transform.localPosition.z);
		}
	}
	//backup untuk windows
	void OnApplicationFocus(bool Fo){
		// Only losing focus saves; regaining it does nothing.
		if(Fo == false){
		PlayerPrefs.SetFloat(gameObject.name + "x", transform.localPosition.x);
		PlayerPrefs.SetFloat(gameObject.name + "y", transform.localPosition.y);
		PlayerPrefs.SetFloat(gameObject.name + "z", transform.localPosition.z);
		}
	}
}
