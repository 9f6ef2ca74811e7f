/*
 * Handles one handgun shot. checkFireHit plays the gun sound and casts a ray from the main camera.
 * When the ray strikes a collider tagged as one of thirty enemies, it advances that enemy's hit
 * count. A first hit knocks the enemy down over two 0.4-second waits and leaves it crawling. A hit
 * on a crawling enemy hands off to chkPower with the enemy's index, and chkPower reads the shared
 * hit field. The tag's digits pick one of five wayPoint arrays and a slot in it, so each tag,
 * array element, blood effect, counter and chkPower index must stay matched.
 */
using UnityEngine;
using System.Collections;

public partial class GamePlay : MonoBehaviour {

	/// <summary>
	/// Runs as a coroutine that yields only inside a first hit's fall sequence. A miss, a hit on an
	/// untagged object, or a hit on a crawling or falling enemy finishes in one step, while a first
	/// hit keeps the run alive for about 0.8 seconds. Several runs can be in flight at once, one
	/// per shot, and they share the counters, the hit field and boxCollider.
	/// </summary>
	public IEnumerator checkFireHit() {

		// The clip plays before the raycast, so every call sounds the shot, whether it hits or
		// misses.
		AudioSource.PlayClipAtPoint( gunSound, transform.position );

		// Viewport coordinates run from 0 to 1 starting at the bottom-left, so the ray leaves the
		// camera at half height, a little left of the screen's center (x 0.48).
		Ray ray = Camera.main.ViewportPointToRay( new Vector3( 0.48f, 0.5f, 0 ) );
		// Each run keeps its own hit, which another shot during its waits cannot replace.
		RaycastHit hit;
		// Only colliders within 20 units count. On a miss the method ends after the sound and
		// changes no state.
		if (Physics.Raycast(ray, out hit, 20)) {
			// chkPower reads the field. It starts below before any wait, so it gets this shot.
			this.hit = hit;
			// With no duration given, the line is drawn for a single frame and only in editor
			// views.
			Debug.DrawLine(transform.position, transform.position + new Vector3(0, 0, transform.position.z + 5), Color.red);
			// The int cast truncates toward zero, which for the non-negative Time.time gives the
			// next whole second. At Time.time 3.7, jerkTime is 4, and since 4 > 3.7 the block
			// below runs and lifts the character 0.01 units.
			jerkTime = (int)(Time.time + 1);
			if(jerkTime > Time.time){
				// Transform.position returns a Vector3 struct, so the value is edited and then
				// written back as a whole.
				Vector3 position = character.transform.position;
				position.y = position.y + 0.01f;
				character.transform.position = position;
			}
			// Enemy10 is slot 0 of wayPoint1. Its counter zombieHits10 reads 0 while untouched, -1
			// during the fall and 1 once the enemy is crawling.
			if (hit.collider.tag == "Enemy10") {

				// Switched on for every hit on this enemy, but only the fall path below switches
				// it off. After a hit in state 1 it stays active as far as this method goes.
				BloodEffect10.SetActive(true);

				if(zombieHits10 == 0){
					zombieHits10 = -1;
					// Only the two wayPoint1 enemies have a startMoving flag cleared here. The
					// blocks for the other four groups change no movement flag.
					startMoving10 = false;
					wayPoint1[0].GetComponent<Animation>().Play("fallToFace");
					// boxCollider is one field reused by every block and every run. It is set and
					// used before any yield, so a run started during the waits cannot swap it
					// mid-use.
					boxCollider = wayPoint1[0].GetComponent("BoxCollider") as BoxCollider; 
					// Moves the center 1.5 units down along the collider's local y. This line is
					// reached only from state 0, which this method never restores, so repeated
					// shots do not shift the collider further.
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					// WaitForSeconds counts scaled time, so both 0.4-second gaps stretch or stall
					// with Time.timeScale.
					yield return new WaitForSeconds(0.4f);
					wayPoint1[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					// The count is -1 through both waits, so a shot that hits the same zombie
					// while it falls runs neither branch; it becomes 1, the crawling state, now.
					zombieHits10 = 1;
					// The effect goes off 0.8 seconds after the first hit, in the same step that
					// sets the counter to 1.
					BloodEffect10.SetActive(false);
				}else if(zombieHits10 == 1){
					// chkPower runs as its own coroutine and this run does not wait for it. The
					// argument is the enemy's overall index, 0 for Enemy10.
					StartCoroutine(chkPower(0));
				}
			}
			// Each tag test is a separate if. A collider has one tag, so only one block runs per
			// hit.
			if (hit.collider.tag == "Enemy11") {

				BloodEffect11.SetActive(true);

				if(zombieHits11 == 0){
					zombieHits11 = -1;
					startMoving11 = false;
					wayPoint1[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint1[1].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint1[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits11 = 1;
					BloodEffect11.SetActive(false);
				}else if(zombieHits11 == 1){
					// Enemy11 is wayPoint1[1] and takes index 1, the last of the first group.
					StartCoroutine(chkPower(1));
				}
			}
			// The second group's four enemies take indexes 2 to 5: the first group's two enemies
			// plus the slot. Enemy20 is wayPoint2[0] and index 2.
			if (hit.collider.tag == "Enemy20") {

				BloodEffect20.SetActive(true);

				if(zombieHits20 == 0){
					zombieHits20 = -1;
					wayPoint2[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[0].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					// This yield sits inside the tag test, so the later tag tests run only after
					// both waits. They compare the same local hit, so none of them can match.
					yield return new WaitForSeconds(0.4f);
					wayPoint2[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits20 = 1;
					BloodEffect20.SetActive(false);
				}else if(zombieHits20 == 1){
					StartCoroutine(chkPower(2));
				}
			}
			if (hit.collider.tag == "Enemy21") {

				BloodEffect21.SetActive(true);

				if(zombieHits21 == 0){
					zombieHits21 = -1;
					wayPoint2[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[1].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint2[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits21 = 1;
					BloodEffect21.SetActive(false);
				}else if(zombieHits21 == 1){
					StartCoroutine(chkPower(3));
				}
			}
			if (hit.collider.tag == "Enemy22") {

				BloodEffect22.SetActive(true);

				if(zombieHits22 == 0){
					zombieHits22 = -1;
					wayPoint2[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[2].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint2[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits22 = 1;
					BloodEffect22.SetActive(false);
				}else if(zombieHits22 == 1){
					StartCoroutine(chkPower(4));
				}
			}
			if (hit.collider.tag == "Enemy23") {

				BloodEffect23.SetActive(true);

				if(zombieHits23 == 0){
					zombieHits23 = -1;
					wayPoint2[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint2[3].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint2[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits23 = 1;
					BloodEffect23.SetActive(false);
				}else if(zombieHits23 == 1){
					StartCoroutine(chkPower(5));
				}
			}
			// Group three, wayPoint3[0] to [5], maps to indexes 6 to 11, offset by the six enemies
			// in the first two groups.
			if (hit.collider.tag == "Enemy30") {

				BloodEffect30.SetActive(true);

				if(zombieHits30 == 0){
					zombieHits30 = -1;
					wayPoint3[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[0].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits30 = 1;
					BloodEffect30.SetActive(false);
				}else if(zombieHits30 == 1){
					StartCoroutine(chkPower(6));
				}
			}
			if (hit.collider.tag == "Enemy31") {

				BloodEffect31.SetActive(true);

				if(zombieHits31 == 0){
					zombieHits31 = -1;
					wayPoint3[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[1].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits31 = 1;
					BloodEffect31.SetActive(false);
				}else if(zombieHits31 == 1){
					StartCoroutine(chkPower(7));
				}
			}
			if (hit.collider.tag == "Enemy32") {

				BloodEffect32.SetActive(true);

				if(zombieHits32 == 0){
					zombieHits32 = -1;
					wayPoint3[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[2].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits32 = 1;
					BloodEffect32.SetActive(false);
				}else if(zombieHits32 == 1){
					StartCoroutine(chkPower(8));
				}
			}
			if (hit.collider.tag == "Enemy33") {

				BloodEffect33.SetActive(true);

				if(zombieHits33 == 0){
					zombieHits33 = -1;
					wayPoint3[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[3].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits33 = 1;
					BloodEffect33.SetActive(false);
				}else if(zombieHits33 == 1){
					StartCoroutine(chkPower(9));
				}
			}
			if (hit.collider.tag == "Enemy34") {

				BloodEffect34.SetActive(true);

				if(zombieHits34 == 0){
					zombieHits34 = -1;
					wayPoint3[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[4].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits34 = 1;
					BloodEffect34.SetActive(false);
				}else if(zombieHits34 == 1){
					StartCoroutine(chkPower(10));
				}
			}
			if (hit.collider.tag == "Enemy35") {

				BloodEffect35.SetActive(true);

				if(zombieHits35 == 0){
					zombieHits35 = -1;
					wayPoint3[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint3[5].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint3[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits35 = 1;
					BloodEffect35.SetActive(false);
				}else if(zombieHits35 == 1){
					StartCoroutine(chkPower(11));
				}
			}
			// Group four, wayPoint4[0] to [7], maps to indexes 12 to 19. For example, Enemy43 uses
			// wayPoint4[3] and chkPower(15), which is 12 plus 3.
			if (hit.collider.tag == "Enemy40") {

				BloodEffect40.SetActive(true);

				if(zombieHits40 == 0){
					zombieHits40 = -1;
					wayPoint4[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[0].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits40 = 1;
					BloodEffect40.SetActive(false);
				}else if(zombieHits40 == 1){
					StartCoroutine(chkPower(12));
				}
			}
			if (hit.collider.tag == "Enemy41") {

				BloodEffect41.SetActive(true);

				if(zombieHits41 == 0){
					zombieHits41 = -1;
					wayPoint4[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[1].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits41 = 1;
					BloodEffect41.SetActive(false);
				}else if(zombieHits41 == 1){
					StartCoroutine(chkPower(13));
				}
			}
			if (hit.collider.tag == "Enemy42") {

				BloodEffect42.SetActive(true);

				if(zombieHits42 == 0){
					zombieHits42 = -1;
					wayPoint4[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[2].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits42 = 1;
					BloodEffect42.SetActive(false);
				}else if(zombieHits42 == 1){
					StartCoroutine(chkPower(14));
				}
			}
			if (hit.collider.tag == "Enemy43") {

				BloodEffect43.SetActive(true);

				if(zombieHits43 == 0){
					zombieHits43 = -1;
					wayPoint4[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[3].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits43 = 1;
					BloodEffect43.SetActive(false);
				}else if(zombieHits43 == 1){
					StartCoroutine(chkPower(15));
				}
			}
			if (hit.collider.tag == "Enemy44") {

				BloodEffect44.SetActive(true);

				if(zombieHits44 == 0){
					zombieHits44 = -1;
					wayPoint4[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[4].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits44 = 1;
					BloodEffect44.SetActive(false);
				}else if(zombieHits44 == 1){
					StartCoroutine(chkPower(16));
				}
			}
			if (hit.collider.tag == "Enemy45") {

				BloodEffect45.SetActive(true);

				if(zombieHits45 == 0){
					zombieHits45 = -1;
					wayPoint4[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[5].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits45 = 1;
					BloodEffect45.SetActive(false);
				}else if(zombieHits45 == 1){
					StartCoroutine(chkPower(17));
				}
			}
			if (hit.collider.tag == "Enemy46") {

				BloodEffect46.SetActive(true);

				if(zombieHits46 == 0){
					zombieHits46 = -1;
					wayPoint4[6].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[6].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[6].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits46 = 1;
					BloodEffect46.SetActive(false);
				}else if(zombieHits46 == 1){
					StartCoroutine(chkPower(18));
				}
			}
			if (hit.collider.tag == "Enemy47") {

				BloodEffect47.SetActive(true);

				if(zombieHits47 == 0){
					zombieHits47 = -1;
					wayPoint4[7].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint4[7].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint4[7].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits47 = 1;
					BloodEffect47.SetActive(false);
				}else if(zombieHits47 == 1){
					StartCoroutine(chkPower(19));
				}
			}
			// Group five, wayPoint5[0] to [9], maps to indexes 20 to 29, after the 2 + 4 + 6 + 8
			// enemies of the earlier groups.
			if (hit.collider.tag == "Enemy50") {

				BloodEffect50.SetActive(true);

				if(zombieHits50 == 0){
					zombieHits50 = -1;
					wayPoint5[0].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[0].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[0].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits50 = 1;
					BloodEffect50.SetActive(false);
				}else if(zombieHits50 == 1){
					StartCoroutine(chkPower(20));
				}
			}
			if (hit.collider.tag == "Enemy51") {

				BloodEffect51.SetActive(true);

				if(zombieHits51 == 0){
					zombieHits51 = -1;
					wayPoint5[1].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[1].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[1].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits51 = 1;
					BloodEffect51.SetActive(false);
				}else if(zombieHits51 == 1){
					StartCoroutine(chkPower(21));
				}
			}
			if (hit.collider.tag == "Enemy52") {

				BloodEffect52.SetActive(true);

				if(zombieHits52 == 0){
					zombieHits52 = -1;
					wayPoint5[2].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[2].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[2].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits52 = 1;
					BloodEffect52.SetActive(false);
				}else if(zombieHits52 == 1){
					StartCoroutine(chkPower(22));
				}
			}
			if (hit.collider.tag == "Enemy53") {

				BloodEffect53.SetActive(true);

				if(zombieHits53 == 0){
					zombieHits53 = -1;
					wayPoint5[3].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[3].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[3].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits53 = 1;
					BloodEffect53.SetActive(false);
				}else if(zombieHits53 == 1){
					StartCoroutine(chkPower(23));
				}
			}
			if (hit.collider.tag == "Enemy54") {

				BloodEffect54.SetActive(true);

				if(zombieHits54 == 0){
					zombieHits54 = -1;
					wayPoint5[4].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[4].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[4].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits54 = 1;
					BloodEffect54.SetActive(false);
				}else if(zombieHits54 == 1){
					StartCoroutine(chkPower(24));
				}
			}
			// No block shares a counter or blood effect with another. Adding an enemy means adding
			// its own counter, effect, array slot, tag test and the next free chkPower index.
			if (hit.collider.tag == "Enemy55") {

				BloodEffect55.SetActive(true);

				if(zombieHits55 == 0){
					zombieHits55 = -1;
					wayPoint5[5].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[5].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[5].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits55 = 1;
					BloodEffect55.SetActive(false);
				}else if(zombieHits55 == 1){
					StartCoroutine(chkPower(25));
				}
			}
			if (hit.collider.tag == "Enemy56") {

				BloodEffect56.SetActive(true);

				if(zombieHits56 == 0){
					zombieHits56 = -1;
					wayPoint5[6].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[6].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[6].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits56 = 1;
					BloodEffect56.SetActive(false);
				}else if(zombieHits56 == 1){
					StartCoroutine(chkPower(26));
				}
			}
			if (hit.collider.tag == "Enemy57") {

				BloodEffect57.SetActive(true);

				if(zombieHits57 == 0){
					zombieHits57 = -1;
					wayPoint5[7].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[7].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[7].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits57 = 1;
					BloodEffect57.SetActive(false);
				}else if(zombieHits57 == 1){
					StartCoroutine(chkPower(27));
				}
			}
			if (hit.collider.tag == "Enemy58") {

				BloodEffect58.SetActive(true);

				if(zombieHits58 == 0){
					zombieHits58 = -1;
					wayPoint5[8].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[8].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[8].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits58 = 1;
					BloodEffect58.SetActive(false);
				}else if(zombieHits58 == 1){
					StartCoroutine(chkPower(28));
				}
			}
			// Enemy59 is the last tag handled, with wayPoint5[9] and chkPower(29). A collider with
			// any other tag gets only the sound, the stored hit, the debug line and the character
			// lift.
			if (hit.collider.tag == "Enemy59") {

				BloodEffect59.SetActive(true);

				if(zombieHits59 == 0){
					zombieHits59 = -1;
					wayPoint5[9].GetComponent<Animation>().Play("fallToFace");
					boxCollider = wayPoint5[9].GetComponent("BoxCollider") as BoxCollider; 
					boxCollider.center = (boxCollider.center + new Vector3(0,-1.5f,0));
					yield return new WaitForSeconds(0.4f);
					wayPoint5[9].GetComponent<Animation>().Play("beginToCrawl");
					yield return new WaitForSeconds(0.4f);
					zombieHits59 = 1;
					BloodEffect59.SetActive(false);
				}else if(zombieHits59 == 1){
					StartCoroutine(chkPower(29));
				}
			}
		}
	}
}
