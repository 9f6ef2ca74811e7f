/*
 * Turns a mouse click into a shot: it plays the gun sound, casts a short ray from near the screen
 * centre and, on a hit, lifts the character slightly and reacts to whichever of thirty Enemy tags
 * the collider carries. OnMouseDown runs as a coroutine, so a zombie's first hit plays fallToFace,
 * lowers its box collider, waits 0.4 s on each side of beginToCrawl and then sets its counter to
 * 1. Later hits on a zombie at 1 start chkPower with that zombie's index, from 0 to 29. Each tag
 * must line up with a zombieHits counter, a BloodEffect object and a slot in one of wayPoint1 to
 * wayPoint5.
 */
using UnityEngine;
using System.Collections;

public partial class GamePlay : MonoBehaviour {

	/// <summary>
	/// Per-zombie hit state: 0 means not yet downed, -1 falling, 1 fallen and crawling. This file never
	/// raises a counter past 1, so every later hit on a downed zombie runs chkPower again. The two
	/// digits after zombieHits match the EnemyNN tag and the BloodEffectNN object.
	/// </summary>
	public int zombieHits10 = 0;
	public int zombieHits11 = 0;
	/// <summary>
	/// The counters fall into five groups by first digit, holding 2, 4, 6, 8 and 10 zombies. The
	/// second digit is the slot in the matching wayPoint array, so zombieHits42 goes with
	/// wayPoint4[2] and with BloodEffect42.
	/// </summary>
	public int zombieHits20 = 0;
	public int zombieHits21 = 0;
	public int zombieHits22 = 0;
	public int zombieHits23 = 0;
	public int zombieHits30 = 0;
	public int zombieHits31 = 0;
	public int zombieHits32 = 0;
	public int zombieHits33 = 0;
	public int zombieHits34 = 0;
	public int zombieHits35 = 0;
	/// <summary>
	/// The Enemy4x blocks read wayPoint4 up to slot 7, so that collection needs at least eight
	/// entries for every one of these counters to be reachable.
	/// </summary>
	public int zombieHits40 = 0;
	public int zombieHits41 = 0;
	public int zombieHits42 = 0;
	public int zombieHits43 = 0;
	public int zombieHits44 = 0;
	public int zombieHits45 = 0;
	public int zombieHits46 = 0;
	public int zombieHits47 = 0;
	/// <summary>
	/// The Enemy5x group reaches slot 9 of wayPoint5, the highest slot any block in this file
	/// reads, so wayPoint5 needs at least ten entries.
	/// </summary>
	public int zombieHits50 = 0;
	public int zombieHits51 = 0;
	public int zombieHits52 = 0;
	public int zombieHits53 = 0;
	public int zombieHits54 = 0;
	public int zombieHits55 = 0;
	public int zombieHits56 = 0;
	public int zombieHits57 = 0;
	public int zombieHits58 = 0;
	public int zombieHits59 = 0;

	/// <summary>
	/// Unity calls this when the mouse button goes down over this object's collider. Because it
	/// returns IEnumerator, Unity runs it as a coroutine, so every click gets its own run and
	/// several runs can overlap during their waits. Runs for different zombies do not block each
	/// other; only the per-zombie counter keeps one zombie's fall sequence from starting twice.
	/// </summary>
	IEnumerator OnMouseDown () {
		// The sound plays before the ray test, so every click makes it, including clicks that hit
		// nothing within range.
		AudioSource.PlayClipAtPoint(gunSound,transform.position);
		
		
		// Viewport coordinates run from 0 to 1 on each axis, so (.48, .5) lies just left of the
		// screen's centre. Camera.main finds the camera tagged MainCamera, and it is null if no
		// such camera exists.
		Ray ray = Camera.main.ViewportPointToRay(new Vector3(.48f,.5f,0));
		// Each run keeps its own hit, which another click during its waits cannot replace.
		RaycastHit hit;



		// Only colliders within 20 units count as hits; anything farther is treated as a miss.
		if(Physics.Raycast(ray,out hit,20f))
		{
			// chkPower reads the field. It starts below before any wait, so it gets this click.
			this.hit = hit;

			// The end point adds the current z again plus 5, so at z = 10 the line runs from z 10
			// to z 25. Debug lines are drawn for one frame and only where gizmos are shown.
			Debug.DrawLine(transform.position, transform.position + new Vector3(0,0,transform.position.z+5),Color.red);
			// Truncating Time.time + 1 to int gives the whole seconds plus one for non-negative
			// time. At 3.7 s this is 4, which is greater than 3.7, so the test below passes.
			jerkTime = (int)(Time.time+1);
			if(jerkTime>Time.time){
				// Each hit raises the character 0.01 units from wherever it stands. Nothing in
				// this file lowers it, so ten hits add 0.1.
				float heightBuildup = character.transform.position.y + .01f;
				character.transform.position = new Vector3(character.transform.position.x,heightBuildup,character.transform.position.z);
			}
 
			
			// A collider has a single tag, so at most one of the following blocks matches a click.
			// A hit with no Enemy tag only gets the sound, the line and the lift above.
			if(hit.collider.tag == "Enemy10"){
				
				// The blood effect switches on for every hit on this zombie, whatever its counter.
				// Only the end of the fall sequence switches it off, so hits at -1 or 1 leave it
				// on.
				BloodEffect10.SetActive(true);
				// The counter is -1 from the hit until both 0.4 s waits end, about 0.8 s, so a
				// click on the same zombie inside that window runs neither branch; then it is 1.
				if(zombieHits10 == 0){
					zombieHits10 = -1;
					
					// Only the two Enemy1x blocks clear a startMoving flag. The other twenty-eight
					// blocks change only their animation, collider, blood effect and counter.
					startMoving10= false;
					// Animation.Play switches the waypoint object's legacy Animation component to
					// the named clip. Every zombie object therefore needs clips named fallToFace
					// and beginToCrawl.
					wayPoint1[0].GetComponent<Animation>().Play("fallToFace");
					// boxCollider is a shared field that every block overwrites. It is read right
					// away, before any wait, so an overlapping run cannot swap it out here. If the
					// object has no BoxCollider, the cast gives null and the next line throws,
					// which ends this run with the counter left at -1.
					boxCollider = wayPoint1[0].GetComponent("BoxCollider") as BoxCollider;
					// The centre is shifted in the collider's local space, so a centre at y 1.0
					// becomes -0.5. This runs only at counter 0, so each zombie's collider drops
					// once.
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					
					// WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the
					// zombie stays in this middle state until time runs again.
					yield return new WaitForSeconds(.4f);
					wayPoint1[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					// The counter becomes 1 only after both waits, so chkPower can start only once
					// the crawl clip is playing.
					zombieHits10 = 1;
					BloodEffect10.SetActive(false);
				}else if(zombieHits10 ==1){
					// The argument is the zombie's place in one 0 to 29 order. Group sizes 2, 4,
					// 6, 8 and 10 give the offsets 0, 2, 6, 12 and 20, so Enemy42 passes 12 + 2 =
					// 14. Each hit starts a new chkPower coroutine, so fast hits can run several
					// at once.
					StartCoroutine(chkPower(0));
				}
				
			}
			// Enemy11 repeats the Enemy10 steps on wayPoint1[1] with its own counter, flag and
			// blood effect, and passes index 1.
			if(hit.collider.tag == "Enemy11"){
				
				BloodEffect11.SetActive(true);
				if(zombieHits11 == 0){
					zombieHits11 = -1;
					
					startMoving11= false;
					wayPoint1[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint1[1].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint1[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits11 = 1;
					BloodEffect11.SetActive(false);
				}else if(zombieHits11 ==1){
					StartCoroutine(chkPower(1));
				}
				
			}
			// From the Enemy2x group on, each block has the same fall and crawl steps but no
			// startMoving flag. Enemy20 uses wayPoint2[0] and starts the group at index 2.
			if(hit.collider.tag == "Enemy20"){
				
				BloodEffect20.SetActive(true);
				if(zombieHits20 == 0){
					zombieHits20 = -1;
					
					wayPoint2[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[0].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint2[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits20 = 1;
					BloodEffect20.SetActive(false);
				}else if(zombieHits20 ==1){
					StartCoroutine(chkPower(2));
				}
				
			}
			if(hit.collider.tag == "Enemy21"){
				
				BloodEffect21.SetActive(true);
				if(zombieHits21 == 0){
					zombieHits21 = -1;
					
					wayPoint2[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[1].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint2[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits21 = 1;
					BloodEffect21.SetActive(false);
				}else if(zombieHits21 ==1){
					StartCoroutine(chkPower(3));
				}
				
			}
			if(hit.collider.tag == "Enemy22"){
				
				BloodEffect22.SetActive(true);
				if(zombieHits22 == 0){
					zombieHits22 = -1;
					
					wayPoint2[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[2].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					// 0.4f and .4f are the same literal, so this zombie waits the same two 0.4 s
					// steps as the others.
					yield return new WaitForSeconds(0.4f);
					wayPoint2[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits22 = 1;
					BloodEffect22.SetActive(false);
				}else if(zombieHits22 ==1){
					StartCoroutine(chkPower(4));
				}
				
			}
			if(hit.collider.tag == "Enemy23"){
				
				BloodEffect23.SetActive(true);
				if(zombieHits23 == 0){
					zombieHits23 = -1;
					
					wayPoint2[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[3].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint2[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits23 = 1;
					BloodEffect23.SetActive(false);
				}else if(zombieHits23 ==1){
					StartCoroutine(chkPower(5));
				}				
			}
			// The Enemy3x group starts at offset 6, after the two Enemy1x and four Enemy2x
			// zombies, so Enemy30 passes 6 and Enemy35 passes 11.
			if(hit.collider.tag == "Enemy30"){
				
				BloodEffect30.SetActive(true);
				if(zombieHits30 == 0){
					zombieHits30 = -1;
					
					wayPoint3[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[0].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits30 = 1;
					BloodEffect30.SetActive(false);
				}else if(zombieHits30 ==1){
					StartCoroutine(chkPower(6));
				}
				
			}
			if(hit.collider.tag == "Enemy31"){
				
				BloodEffect31.SetActive(true);
				if(zombieHits31 == 0){
					zombieHits31 = -1;
					
					wayPoint3[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[1].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits31 = 1;
					BloodEffect31.SetActive(false);
				}else if(zombieHits31 ==1){
					StartCoroutine(chkPower(7));
				}
				
			}
			if(hit.collider.tag == "Enemy32"){
				
				BloodEffect32.SetActive(true);
				if(zombieHits32 == 0){
					zombieHits32 = -1;
					
					wayPoint3[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[2].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits32 = 1;
					BloodEffect32.SetActive(false);
				}else if(zombieHits32 ==1){
					StartCoroutine(chkPower(8));
				}
				
			}
			if(hit.collider.tag == "Enemy33"){
				
				BloodEffect33.SetActive(true);
				if(zombieHits33 == 0){
					zombieHits33 = -1;
					
					wayPoint3[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[3].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits33 = 1;
					BloodEffect33.SetActive(false);
				}else if(zombieHits33 ==1){
					StartCoroutine(chkPower(9));
				}
				
			}
			if(hit.collider.tag == "Enemy34"){
				
				BloodEffect34.SetActive(true);
				if(zombieHits34 == 0){
					zombieHits34 = -1;
					
					wayPoint3[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[4].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits34 = 1;
					BloodEffect34.SetActive(false);
				}else if(zombieHits34 ==1){
					StartCoroutine(chkPower(10));
				}
				
			}
			if(hit.collider.tag == "Enemy35"){
				
				BloodEffect35.SetActive(true);
				if(zombieHits35 == 0){
					zombieHits35 = -1;
					
					wayPoint3[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[5].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint3[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits35 = 1;
					BloodEffect35.SetActive(false);
				}else if(zombieHits35 ==1){
					StartCoroutine(chkPower(11));
				}			
			}
			// The Enemy4x group starts at offset 12, so its eight zombies pass indexes 12 to 19.
			if(hit.collider.tag == "Enemy40"){
				
				BloodEffect40.SetActive(true);
				if(zombieHits40 == 0){
					zombieHits40 = -1;
					
					wayPoint4[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[0].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits40 = 1;
					BloodEffect40.SetActive(false);
				}else if(zombieHits40 ==1){
					StartCoroutine(chkPower(12));
				}
				
			}
			if(hit.collider.tag == "Enemy41"){
				
				BloodEffect41.SetActive(true);
				if(zombieHits41 == 0){
					zombieHits41 = -1;
					
					wayPoint4[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[1].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits41 = 1;
					BloodEffect41.SetActive(false);
				}else if(zombieHits41 ==1){
					StartCoroutine(chkPower(13));
				}
				
			}
			if(hit.collider.tag == "Enemy42"){
				
				BloodEffect42.SetActive(true);
				if(zombieHits42 == 0){
					zombieHits42 = -1;
					
					wayPoint4[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[2].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits42 = 1;
					BloodEffect42.SetActive(false);
				}else if(zombieHits42 ==1){
					StartCoroutine(chkPower(14));
				}
				
			}
			if(hit.collider.tag == "Enemy43"){
				
				BloodEffect43.SetActive(true);
				if(zombieHits43 == 0){
					zombieHits43 = -1;
					
					wayPoint4[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[3].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits43 = 1;
					BloodEffect43.SetActive(false);
				}else if(zombieHits43 ==1){
					StartCoroutine(chkPower(15));
				}
				
			}
			if(hit.collider.tag == "Enemy44"){
				
				BloodEffect44.SetActive(true);
				if(zombieHits44 == 0){
					zombieHits44 = -1;
					
					wayPoint4[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[4].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits44 = 1;
					BloodEffect44.SetActive(false);
				}else if(zombieHits44 ==1){
					StartCoroutine(chkPower(16));
				}
				
			}
			if(hit.collider.tag == "Enemy45"){
				
				BloodEffect45.SetActive(true);
				if(zombieHits45 == 0){
					zombieHits45 = -1;
					
					wayPoint4[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[5].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits45 = 1;
					BloodEffect45.SetActive(false);
				}else if(zombieHits45 ==1){
					StartCoroutine(chkPower(17));
				}				
			}
			if(hit.collider.tag == "Enemy46"){
				
				BloodEffect46.SetActive(true);
				if(zombieHits46 == 0){
					zombieHits46 = -1;
					
					wayPoint4[6].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[6].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[6].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits46 = 1;
					BloodEffect46.SetActive(false);
				}else if(zombieHits46 ==1){
					StartCoroutine(chkPower(18));
				}
				
			}
			if(hit.collider.tag == "Enemy47"){
				
				BloodEffect47.SetActive(true);
				if(zombieHits47 == 0){
					zombieHits47 = -1;
					
					wayPoint4[7].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[7].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint4[7].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits47 = 1;
					BloodEffect47.SetActive(false);
				}else if(zombieHits47 ==1){
					StartCoroutine(chkPower(19));
				}
				
			}
			// The Enemy5x group starts at offset 20, so its ten zombies pass indexes 20 to 29.
			if(hit.collider.tag == "Enemy50"){
				
				BloodEffect50.SetActive(true);
				if(zombieHits50 == 0){
					zombieHits50 = -1;
					
					wayPoint5[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[0].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits50 = 1;
					BloodEffect50.SetActive(false);
				}else if(zombieHits50 ==1){
					StartCoroutine(chkPower(20));
				}
				
			}
			if(hit.collider.tag == "Enemy51"){
				
				BloodEffect51.SetActive(true);
				if(zombieHits51 == 0){
					zombieHits51 = -1;
					
					wayPoint5[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[1].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits51 = 1;
					BloodEffect51.SetActive(false);
				}else if(zombieHits51 ==1){
					StartCoroutine(chkPower(21));
				}
				
			}
			if(hit.collider.tag == "Enemy52"){
				
				BloodEffect52.SetActive(true);
				// Aside from its spacing, this test is the same zero check that every other block
				// makes.
				if(zombieHits52== 0){
					zombieHits52 = -1;
					
					wayPoint5[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[2].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits52 = 1;
					BloodEffect52.SetActive(false);
				}else if(zombieHits52 ==1){
					StartCoroutine(chkPower(22));
				}				
			}
			if(hit.collider.tag == "Enemy53"){
				
				BloodEffect53.SetActive(true);
				if(zombieHits53 == 0){
					zombieHits53 = -1;
					
					wayPoint5[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[3].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits53 = 1;
					BloodEffect53.SetActive(false);
				}else if(zombieHits53 ==1){
					StartCoroutine(chkPower(23));
				}
				
			}
			if(hit.collider.tag == "Enemy54"){
				
				BloodEffect54.SetActive(true);
				if(zombieHits54 == 0){
					zombieHits54 = -1;
					
					wayPoint5[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[4].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits54 = 1;
					BloodEffect54.SetActive(false);
				}else if(zombieHits54 ==1){
					StartCoroutine(chkPower(24));
				}
				
			}
			if(hit.collider.tag == "Enemy55"){
				
				BloodEffect55.SetActive(true);
				if(zombieHits55 == 0){
					zombieHits55 = -1;
					
					wayPoint5[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[5].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits55 = 1;
					BloodEffect55.SetActive(false);
				}else if(zombieHits55 ==1){
					StartCoroutine(chkPower(25));
				}				
			}
			if(hit.collider.tag == "Enemy56"){
				
				BloodEffect56.SetActive(true);
				if(zombieHits56 == 0){
					zombieHits56 = -1;
					
					wayPoint5[6].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[6].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[6].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits56 = 1;
					BloodEffect56.SetActive(false);
				}else if(zombieHits56 ==1){
					StartCoroutine(chkPower(26));
				}				
			}
			if(hit.collider.tag == "Enemy57"){
				
				BloodEffect57.SetActive(true);
				if(zombieHits57 == 0){
					zombieHits57 = -1;
					
					wayPoint5[7].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[7].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[7].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits57 = 1;
					BloodEffect57.SetActive(false);
				}else if(zombieHits57 ==1){
					StartCoroutine(chkPower(27));
				}				
			}
			if(hit.collider.tag == "Enemy58"){
				
				BloodEffect58.SetActive(true);
				if(zombieHits58 == 0){
					zombieHits58 = -1;
					
					wayPoint5[8].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[8].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[8].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits58 = 1;
					BloodEffect58.SetActive(false);
				}else if(zombieHits58 ==1){
					StartCoroutine(chkPower(28));
				}
			}
			// Enemy59 is the last block, using wayPoint5[9] and passing 29, the highest index
			// chkPower receives here. After this the coroutine ends; a first hit ends only after
			// its two waits.
			if(hit.collider.tag == "Enemy59"){
				
				BloodEffect59.SetActive(true);
				if(zombieHits59 == 0){
					zombieHits59 = -1;
					
					wayPoint5[9].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[9].GetComponent("BoxCollider") as BoxCollider;
					boxCollider.center = boxCollider.center + new Vector3 (0, -1.5f, 0);
					yield return new WaitForSeconds(.4f);
					wayPoint5[9].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(.4f);
					zombieHits59 = 1;
					BloodEffect59.SetActive(false);
				}else if(zombieHits59 ==1){
					StartCoroutine(chkPower(29));
				}							
			}
		
		}
	
	}
}
