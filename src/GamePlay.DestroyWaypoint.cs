/*
 * Applies one hit to an enemy slot in enemyPower. When a slot reaches zero, it removes the struck
 * object, adds a point, plays that enemy type's death clip and spawns a short-lived death effect.
 * Slots are grouped into five waypoint ranges: 0–1, 2–5, 6–11, 12–19 and 20–29. When every slot in
 * a range is spent, the coroutine turns off timeCheckForGenRand and drawBlood, waits, and then
 * raises that range's isWPClear flag. It reads the shared hit field for the collider and the
 * impact point, so hit must still describe this shot when the coroutine starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GamePlay : MonoBehaviour {

	/// <summary>
	/// An enemyNo outside 0–29 matches no branch, so the coroutine ends without changing anything.
	/// </summary>
	IEnumerator DestroyWaypoint(int enemyNo){
		if (enemyNo == 0 || enemyNo == 1) {
			// Each call removes one point. A slot holding 3 needs three calls before the kill
			// branch runs.
			enemyPower [enemyNo] = enemyPower[enemyNo] - 1;
			// The equality test lets the kill run only on the call that takes the slot from 1 to
			// 0. Later calls push it negative and skip the kill, which is why the clear check
			// below uses <= 0.
			if (enemyPower[enemyNo] == 0) {	// kill type such as zombie_male
				// The object destroyed is whatever hit's collider belongs to at this moment, not
				// something looked up from enemyNo.
				Destroy (hit.collider.gameObject);
				score = score + 1;
				if (enemyNo == 0) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					// The effect sits at the hit's x and z with y fixed at -1. enemyDie index 0, 1
					// or 2 is paired with the male, female or fat death clip.
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 0, 0));
				}
				if (enemyNo == 1) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 0, 0));
				}
				// The effect is removed four seconds later. insenemyDie only ever holds the most
				// recently spawned effect.
				Destroy (insenemyDie,4f);
			}
			// This check runs on every call in the range, not only on a kill. A further call after
			// the range is spent repeats the flag changes and the wait.
			if (enemyPower [0] <= 0 && enemyPower [1] <= 0) {
				// Both flags are turned off before the wait, so they change right away, while the
				// clear flag is held back.
				timeCheckForGenRand = false;
				drawBlood = false;
				// Only this coroutine pauses for two seconds; the code that started it carries on.
				yield return new WaitForSeconds (2);
				// Whatever reads isWPClear1 sees it only after the delay.
				isWPClear1 = true;
			}
		}
		else if (enemyNo >= 2 && enemyNo <= 5) {
			// Same per-hit step for the four-slot range.
			enemyPower [enemyNo] = enemyPower[enemyNo] - 1;
			if (enemyPower[enemyNo] == 0) {	// kill type such as zombie_male
				Destroy (hit.collider.gameObject);
				score = score + 1;
				// In this range, slots 2 and 4 use the male and female effects, while 3 and 5 both
				// use the fat effect with different yaw angles.
				if (enemyNo == 2) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 0, 0));
				}
				if (enemyNo == 4) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 50, 0));
				}
				if (enemyNo == 3) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, -20, 0));
				}
				if (enemyNo == 5) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 40, 0));
				}
				Destroy (insenemyDie,4f);
			}
			// All four slots must be at or below zero before isWPClear2 is set.
			if (enemyPower [2] <= 0 && enemyPower [3] <= 0 && enemyPower [4] <= 0 && enemyPower [5] <= 0) {
				timeCheckForGenRand = false;
				drawBlood = false;
				yield return new WaitForSeconds(2);
				isWPClear2 = true;
			}
		}
		else if (enemyNo >= 6 && enemyNo <= 11) {
			enemyPower [enemyNo] = enemyPower[enemyNo] - 1;
			if (enemyPower[enemyNo] == 0) {	// kill type such as zombie_male
				Destroy (hit.collider.gameObject);
				score = score + 1;
				// Slots 6 and 8 are male, 9 and 10 female, 7 and 11 fat. Only the yaw passed to
				// Quaternion.Euler differs within a type.
				if (enemyNo == 6) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 165, 0));
				}

				if (enemyNo == 8) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 120, 0));
				}

				if (enemyNo == 9) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 60, 0));
				}

				if (enemyNo == 10) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 100, 0));
				}

				if (enemyNo == 7) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 165, 0));
				}

				if (enemyNo == 11) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 100, 0));
				}
				Destroy (insenemyDie,4f);
			}
			// The six slots 6–11 must all be spent before isWPClear3 is set.
			if (enemyPower [6] <= 0 && enemyPower [7] <= 0 && enemyPower [8] <= 0 && enemyPower [9] <= 0 && enemyPower [10] <= 0 && enemyPower [11] <= 0) {
				timeCheckForGenRand = false;
				drawBlood = false;
				yield return new WaitForSeconds(2);
				isWPClear3 = true;
			}
		}
		else if (enemyNo >= 12 && enemyNo <= 19) {
			enemyPower [enemyNo] = enemyPower[enemyNo] - 1;
			if (enemyPower[enemyNo] == 0) {	// kill type such as zombie_male
				Destroy (hit.collider.gameObject);
				score = score + 1;
				// Slots 12–14 are male, 15–17 female and 18–19 fat. Several of them share the yaw
				// of 233.
				if (enemyNo == 12) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 233, 0));
				}
				if (enemyNo == 13) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 233, 0));
				}
				if (enemyNo == 14) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 180, 0));
				}
				if (enemyNo == 15) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 233, 0));
				}
				if (enemyNo == 16) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 180, 0));
				}
				if (enemyNo == 17) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 185, 0));
				}
				if (enemyNo == 18) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 233, 0));
				}
				if (enemyNo == 19) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 185, 0));
				}
				Destroy (insenemyDie,4f);
			}
			// The eight slots 12–19 must all be at or below zero for isWPClear4.
			if (enemyPower [12] <= 0 && enemyPower [13] <= 0 && enemyPower [14] <= 0 && enemyPower [15] <= 0 && 
				enemyPower [16] <= 0 && enemyPower [17] <= 0 && enemyPower [18] <= 0 && enemyPower [19] <= 0) {
				timeCheckForGenRand = false;
				drawBlood = false;
				yield return new WaitForSeconds(2);
				isWPClear4 = true;
			}
		}
		else if (enemyNo >= 20 && enemyNo <= 29) {
			enemyPower [enemyNo] = enemyPower[enemyNo] - 1;
			if (enemyPower[enemyNo] == 0) {	// kill type such as zombie_male
				// This range deactivates the struck object instead of destroying it, so the object
				// stays in the scene and can be activated again.
				hit.collider.gameObject.SetActive(false);
				score = score + 1;
				if (enemyNo == 20) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 276, 0));
				}
				if (enemyNo == 21) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 340, 0));
				}
				if (enemyNo == 22) {
					AudioSource.PlayClipAtPoint (zombie_male_die, transform.position);
					insenemyDie = Instantiate (enemyDie [0], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 268, 0));
				}
				if (enemyNo == 23) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 275, 0));
				}
				if (enemyNo == 24) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 330, 0));
				}
				if (enemyNo == 25) {
					AudioSource.PlayClipAtPoint (zombie_female_die, transform.position);
					insenemyDie = Instantiate (enemyDie [1], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 330, 0));
				}
				if (enemyNo == 26) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 276, 0));
				}
				if (enemyNo == 27) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 330, 0));
				}
				if (enemyNo == 28) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 305, 0));
				}
				if (enemyNo == 29) {
					AudioSource.PlayClipAtPoint (zombie_fat_die, transform.position);
					insenemyDie = Instantiate (enemyDie [2], new Vector3 (hit.point.x, -1, hit.point.z),
						Quaternion.Euler (0, 260, 0));
				}
				Destroy (insenemyDie,4f);
			}
			// This test needs each slot to be exactly zero. If slot 20 goes 1, 0, -1 across three
			// calls, the condition is false on the third call and on every later call.
			if (enemyPower [20] == 0 && enemyPower [21] == 0 && enemyPower [22] == 0 && enemyPower [23] == 0 &&
			    enemyPower [24] == 0 && enemyPower [25] == 0 && enemyPower [26] == 0 && enemyPower [27] == 0 &&
			    enemyPower [28] == 0 && enemyPower [29] == 0) {
				timeCheckForGenRand = false;
				drawBlood = false;
				// This range waits half a second instead of two.
				yield return new WaitForSeconds(0.5f);
				isWPClear5 = true;
				// ResetEnemyFive starts as its own coroutine after isWPClear5 is set, and runs
				// alongside whatever else is active.
				StartCoroutine (ResetEnemyFive());
			}
		}
	}
}
