/*
 * Runs the fifth wave's ten zombies against the player and turns sniper shots into per-enemy blood
 * effects and chkPower calls. EnemyFive makes one pass per call. It activates the wave once. Then,
 * for each zombie whose enemyPower is above zero, it either stands it up, plays an attack and
 * drains playerPower when the zombie is within 3 units of this object, or plays the crawl
 * animation when it is farther away. Zombie k of the wave (0–9) uses wayPoint5[k], enemyPower[20 +
 * k] and the fields ending in 5k. checkSnipeHit casts one ray and maps the hit collider's tag to
 * an index from 0 to 29 for chkPower; the indices 20–29 match the enemyPower slots that EnemyFive
 * checks.
 */
using UnityEngine;
using System.Collections;

public partial class GamePlay : MonoBehaviour{

/// <summary>
/// Each call makes a single pass with no loop, so the zombies move through their states only if the
/// caller starts this coroutine again. A yield inside any stand-up delays every later zombie in the
/// same pass by one second.
/// </summary>
public IEnumerator EnemyFive(){
		// The flag is cleared after activation, so the ten wayPoint5 objects are switched on only
		// once until something else sets generateWave5 again. The array needs at least ten
		// entries.
		if(generateWave5){
			wayPoint5[0].SetActive(true);
			wayPoint5[1].SetActive(true);
			wayPoint5[2].SetActive(true);
			wayPoint5[3].SetActive(true);
			wayPoint5[4].SetActive(true);
			wayPoint5[5].SetActive(true);
			wayPoint5[6].SetActive(true);
			wayPoint5[7].SetActive(true);
			wayPoint5[8].SetActive(true);
			wayPoint5[9].SetActive(true);
			generateWave5 = false;
		}
	// The else below pairs with the distance test, not with this power test. A zombie whose
	// enemyPower[20] is zero or less gets no animation at all, while a living one farther than 3
	// units falls into the crawl branch.
	if(enemyPower[20] > 0)
	if(Vector3.Distance(wayPoint5[0].transform.position,transform.position) < 3){
		// The stand-up runs only while zombieHits50 is exactly 1 and stopCrawl50 is still false.
		// Setting stopCrawl50 afterwards stops the stand-up from repeating and keeps the crawl
		// branch from replaying later.
		if(zombieHits50 == 1 && stopCrawl50 == false){
			wayPoint5[0].GetComponent<Animation>().Play("standUp");
			// The boxCollider field is shared by all ten zombies and is overwritten here. The
			// collider's center moves up 0.03 in local units once per stand-up.
			boxCollider = wayPoint5[0].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			// Pauses the whole coroutine for one second so the stand-up animation plays before the
			// attack.
			yield return new WaitForSeconds(1);
			stopCrawl50 = true;
		}
		// Set on every pass in which this zombie is alive and in range; it is read by the checks
		// at the end of this method.
		isfiring50 = true;
	// enemyPower[20] is checked again because it may have dropped during the one-second wait. A
	// randAnim of 1 picks attack1, and any other value picks attack2. The playerPower line below
	// sits outside this if/else, so it runs on every in-range pass whichever animation plays.
	if(randAnim == 1 && enemyPower[20] > 0)
		wayPoint5[0].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[20] > 0)
		wayPoint5[0].GetComponent<Animation>().Play("attack2");
		// The double result stays just under the whole number, so the cast to int takes one point.
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		// Reached only for a living zombie farther than 3 units away. Once stopCrawl50 is true,
		// the zombie no longer crawls here.
		if(zombieHits50 == 1 && stopCrawl50 == false){
			wayPoint5[0].GetComponent<Animation>().Play("crawl");
		}
	}
	// Same steps as zombie 0, for wayPoint5[1], enemyPower[21] and the 51 fields. Each of the next
	// eight blocks follows this pattern with the index raised by one.
	if(enemyPower[21] > 0)
	if(Vector3.Distance(wayPoint5[1].transform.position,transform.position) < 3){
		if(zombieHits51 == 1 && stopCrawl51 == false){
			wayPoint5[1].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[1].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl51 = true;
		}
		isfiring51 = true;
	if(randAnim == 1 && enemyPower[21] > 0)
		wayPoint5[1].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[21] > 0)
		wayPoint5[1].GetComponent<Animation>().Play("attack2");
		// Same drain as for the first zombie, so several zombies in range on one pass each take
		// their own point.
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits51 == 1 && stopCrawl51 == false){
			wayPoint5[1].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[22] > 0)
	if(Vector3.Distance(wayPoint5[2].transform.position,transform.position) < 3){
		if(zombieHits52 == 1 && stopCrawl52 == false){
			wayPoint5[2].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[2].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl52 = true;
		}
		isfiring52 = true;
	if(randAnim == 1 && enemyPower[22] > 0)
		wayPoint5[2].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[22] > 0)
		wayPoint5[2].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits52 == 1 && stopCrawl52 == false){
			wayPoint5[2].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[23] > 0)
	if(Vector3.Distance(wayPoint5[3].transform.position,transform.position) < 3){
		if(zombieHits53 == 1 && stopCrawl53 == false){
			wayPoint5[3].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[3].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl53 = true;
		}
		isfiring53 = true;
	if(randAnim == 1 && enemyPower[23] > 0)
		wayPoint5[3].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[23] > 0)
		wayPoint5[3].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits53 == 1 && stopCrawl53 == false){
			wayPoint5[3].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[24] > 0)
	if(Vector3.Distance(wayPoint5[4].transform.position,transform.position) < 3){
		if(zombieHits54 == 1 && stopCrawl54 == false){
			wayPoint5[4].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[4].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl54 = true;
		}
		isfiring54 = true;
	if(randAnim == 1 && enemyPower[24] > 0)
		wayPoint5[4].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[24] > 0)
		wayPoint5[4].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits54 == 1 && stopCrawl54 == false){
			wayPoint5[4].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[25] > 0)
	if(Vector3.Distance(wayPoint5[5].transform.position,transform.position) < 3){
		if(zombieHits55 == 1 && stopCrawl55 == false){
			wayPoint5[5].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[5].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl55 = true;
		}
		isfiring55 = true;
	if(randAnim == 1 && enemyPower[25] > 0)
		wayPoint5[5].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[25] > 0)
		wayPoint5[5].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits55 == 1 && stopCrawl55 == false){
			wayPoint5[5].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[26] > 0)
	if(Vector3.Distance(wayPoint5[6].transform.position,transform.position) < 3){
		if(zombieHits56 == 1 && stopCrawl56 == false){
			wayPoint5[6].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[6].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl56 = true;
		}
		isfiring56 = true;
	if(randAnim == 1 && enemyPower[26] > 0)
		wayPoint5[6].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[26] > 0)
		wayPoint5[6].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits56 == 1 && stopCrawl56 == false){
			wayPoint5[6].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[27] > 0)
	if(Vector3.Distance(wayPoint5[7].transform.position,transform.position) < 3){
		if(zombieHits57 == 1 && stopCrawl57 == false){
			wayPoint5[7].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[7].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl57 = true;
		}
		isfiring57 = true;
	if(randAnim == 1 && enemyPower[27] > 0)
		wayPoint5[7].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[27] > 0)
		wayPoint5[7].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits57 == 1 && stopCrawl57 == false){
			wayPoint5[7].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[28] > 0)
	if(Vector3.Distance(wayPoint5[8].transform.position,transform.position) < 3){
		if(zombieHits58 == 1 && stopCrawl58 == false){
			wayPoint5[8].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[8].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl58 = true;
		}
		isfiring58 = true;
	if(randAnim == 1 && enemyPower[28] > 0)
		wayPoint5[8].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[28] > 0)
		wayPoint5[8].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits58 == 1 && stopCrawl58 == false){
			wayPoint5[8].GetComponent<Animation>().Play("crawl");
		}
	}
	if(enemyPower[29] > 0)
	if(Vector3.Distance(wayPoint5[9].transform.position,transform.position) < 3){
		if(zombieHits59 == 1 && stopCrawl59 == false){
			wayPoint5[9].GetComponent<Animation>().Play("standUp");
			boxCollider = wayPoint5[9].GetComponent("BoxCollider") as BoxCollider;
			boxCollider.center += new Vector3(0,0.03f,0);
			yield return new WaitForSeconds(1);
			stopCrawl59 = true;
		}
		isfiring59 = true;
	if(randAnim == 1 && enemyPower[29] > 0)
		wayPoint5[9].GetComponent<Animation>().Play("attack1");
	else if(enemyPower[29] > 0)
		wayPoint5[9].GetComponent<Animation>().Play("attack2");
		playerPower = (int)(playerPower - Time.deltaTime * 3e-12);
		
		
	}else{
		if(zombieHits59 == 1 && stopCrawl59 == false){
			wayPoint5[9].GetComponent<Animation>().Play("crawl");
		}
	}
	
	// After all ten zombies, each one that has started attacking and still has its istantiated
	// flag set raises timeCheckForGenRand and clears that flag. A zombie therefore triggers it
	// once per time its flag is set, while the isfiring flags are not cleared in this method.
	if(isfiring50 == true && istantiated50 == true){
		timeCheckForGenRand = true;
		istantiated50 = false;
	}
	if(isfiring51 == true && istantiated51 == true){
		timeCheckForGenRand = true;
		istantiated51 = false;
	}
	if(isfiring52 == true && istantiated52 == true){
		timeCheckForGenRand = true;
		istantiated52 = false;
	}
	if(isfiring53 == true && istantiated53 == true){
		timeCheckForGenRand = true;
		istantiated53 = false;
	}
	if(isfiring54 == true && istantiated54 == true){
		timeCheckForGenRand = true;
		istantiated54 = false;
	}
	if(isfiring55 == true && istantiated55 == true){
		timeCheckForGenRand = true;
		istantiated55 = false;
	}
	if(isfiring56 == true && istantiated56 == true){
		timeCheckForGenRand = true;
		istantiated56 = false;
	}
	if(isfiring57 == true && istantiated57 == true){
		timeCheckForGenRand = true;
		istantiated57 = false;
	}
	if(isfiring58 == true && istantiated58 == true){
		timeCheckForGenRand = true;
		istantiated58 = false;
	}
	if(isfiring59 == true && istantiated59 == true){
		timeCheckForGenRand = true;
		istantiated59 = false;
	}									
}

/// <summary>
/// Plays the shot sound and casts one ray. If the ray hits a tagged enemy, it shows that enemy's
/// blood effect and starts chkPower with the enemy's index.
/// </summary>
public IEnumerator checkSnipeHit(){
	AudioSource.PlayClipAtPoint(sniperSound, transform.position);
	// Viewport coordinates run from 0 to 1, so (0.48, 0.5) is slightly left of the screen's
	// center. The ray starts at the camera's near plane, and Camera.main needs a camera tagged
	// MainCamera.
	Ray ray = Camera.main.ViewportPointToRay(new Vector3(0.48f, 0.5f, 0));
	// The result goes into the shared hit field, which every tag test below reads; a miss skips
	// all of them.
	if (Physics.Raycast (ray,out hit)) {
		// Debug.DrawLine draws only in the editor's Scene view and does not change play.
		Debug.DrawLine (transform.position, transform.position + new Vector3(0,0,transform.position.z + 5), Color.red);
		// Worked case: at Time.time 12.7, jerkTime becomes (int)13.7 = 13, which is above 12.7, so
		// the nudge below runs.
		jerkTime = (int)(Time.time + 1);
		if (jerkTime > Time.time) {
			// Raises the character by 0.01 world units for every shot that hits any collider,
			// enemy or not; nothing here lowers it again.
			Vector3 position = character.transform.position;
			position.y = position.y + 0.01f;
			character.transform.position = position;
		}
		// A collider has one tag, so at most one branch runs. Each branch pairs a tag with its
		// BloodEffect object and a chkPower index: Enemy10–11 map to 0–1, Enemy20–23 to 2–5,
		// Enemy30–35 to 6–11, Enemy40–47 to 12–19 and Enemy50–59 to 20–29.
		if (hit.collider.tag == "Enemy10") {
			BloodEffect10.SetActive(true);
			// The 0.1-second wait lets the blood effect show before chkPower starts. chkPower runs
			// as its own coroutine, and this method does not wait for it.
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(0));
			}
		if (hit.collider.tag == "Enemy11") {
			BloodEffect11.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(1));
			}
		if (hit.collider.tag == "Enemy20") {
			BloodEffect20.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(2));
			}
		if (hit.collider.tag == "Enemy21") {
			BloodEffect21.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(3));
			}
		if (hit.collider.tag == "Enemy22") {
			BloodEffect22.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(4));
			}
		if (hit.collider.tag == "Enemy23") {
			BloodEffect23.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(5));
			}
		if (hit.collider.tag == "Enemy30") {
			BloodEffect30.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(6));
			}
		if (hit.collider.tag == "Enemy31") {
			BloodEffect31.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(7));
			}
		if (hit.collider.tag == "Enemy32") {
			BloodEffect32.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(8));
			}
		if (hit.collider.tag == "Enemy33") {
			BloodEffect33.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(9));
			}
		if (hit.collider.tag == "Enemy34") {
			BloodEffect34.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(10));
			}
		if (hit.collider.tag == "Enemy35") {
			BloodEffect35.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(11));
			}
		// The forty-series tags cover eight enemies, so their indices run from 12 to 19 before the
		// wave-five block begins at 20.
		if (hit.collider.tag == "Enemy40") {
			BloodEffect40.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(12));
			}
		if (hit.collider.tag == "Enemy41") {
			BloodEffect41.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(13));
			}
		if (hit.collider.tag == "Enemy42") {
			BloodEffect42.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(14));
			}
		if (hit.collider.tag == "Enemy43") {
			BloodEffect43.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(15));
			}
		if (hit.collider.tag == "Enemy44") {
			BloodEffect44.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(16));
			}
		if (hit.collider.tag == "Enemy45") {
			BloodEffect45.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(17));
			}
		if (hit.collider.tag == "Enemy46") {
			BloodEffect46.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(18));
			}
		if (hit.collider.tag == "Enemy47") {
			BloodEffect47.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(19));
			}	
		// Indices 20–29 match the enemyPower slots that EnemyFive checks for the wave's ten
		// zombies, with Enemy5k going to 20 + k.
		if (hit.collider.tag == "Enemy50") {
			BloodEffect50.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(20));
			}	
		if (hit.collider.tag == "Enemy51") {
			BloodEffect51.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(21));
			}
		if (hit.collider.tag == "Enemy52") {
			BloodEffect52.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(22));
			}	
		if (hit.collider.tag == "Enemy53") {
			BloodEffect53.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(23));
			}		
		if (hit.collider.tag == "Enemy54") {
			BloodEffect54.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(24));
			}		
		if (hit.collider.tag == "Enemy55") {
			BloodEffect55.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(25));
			}		
		if (hit.collider.tag == "Enemy56") {
			BloodEffect56.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(26));
			}		
		if (hit.collider.tag == "Enemy57") {
			BloodEffect57.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(27));
			}	
		if (hit.collider.tag == "Enemy58") {
			BloodEffect58.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(28));
			}
		// Last mapping. A hit on a collider with any other tag only plays the sound, draws the
		// debug line and nudges the character.
		if (hit.collider.tag == "Enemy59") {
			BloodEffect59.SetActive(true);
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(chkPower(29));
			}																							
	}
}
}
