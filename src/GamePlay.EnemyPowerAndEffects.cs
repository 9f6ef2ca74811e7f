/*
 * Applies shot damage to enemies and handles what follows: death effects, score, detecting when a
 * wave of enemies is cleared, and resetting the fifth wave. Enemies are indexed into enemyPower in
 * five fixed groups (0–1, 2–5, 6–11, 12–19, 20–29), and each group's clear sets its own isWPClear
 * flag. chkPower reads the shared hit field, so hit must already describe the struck enemy when it
 * is started. chkPower also clears timeCheckForGenRand and drawBlood on a wave clear, and
 * generateRandom re-arms timeCheckForGenRand while any enemy still has power. The remaining
 * methods restore round state, load UI textures, flash the muzzle effect and choose an ad flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GamePlay : MonoBehaviour {

	/// <summary>
	/// Coroutine, so it must be run through StartCoroutine; calling it directly only builds the
	/// iterator and changes nothing. It takes one point off the enemy's power and, when that
	/// reaches exactly zero, removes the enemy, adds one to score, plays a death sound and spawns a
	/// death prefab at hit.point with y forced to -1. Any enemyNo outside 0–29 matches no branch
	/// and does nothing.
	/// </summary>
	public virtual IEnumerator chkPower ( int enemyNo  )
	{
		 {
			if ( ((enemyNo == 0) || (enemyNo == 1)) ) {
				// Only the exact step to zero runs the death code, so further hits push power
				// below zero without killing or scoring again.
				enemyPower[enemyNo]--;
				 {
					if ( ((enemyPower[enemyNo] == 0)) ) {
						// The object comes from the shared hit field, not from enemyNo, so the
						// raycast result must belong to this enemy.
						UnityEngine.Object.Destroy(hit.collider.gameObject);
						score++;
						 {
							if ( ((enemyNo == 0)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								// Index 0 uses enemyDie[0] with the male sound and index 1 uses
								// enemyDie[1] with the female sound, both with no rotation.
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 0, 0));
							}
						}
						 {
							if ( ((enemyNo == 1)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 0, 0));
							}
						}
						// Every index in this group matches one prefab branch, so insenemyDie is
						// the instance just created; it is removed after four seconds.
						UnityEngine.Object.Destroy(insenemyDie, 4);
					}
				}
				 {
					// Uses <= 0 so enemies driven below zero still count as dead. A later hit on
					// this group still passes the check, so the wait runs again and the flag is
					// set again.
					if ( ((enemyPower[0] <= 0) && (enemyPower[1] <= 0)) ) {
						timeCheckForGenRand = false;
						drawBlood = false;
						 {
							// The flags above are cleared before this two-second pause, and the
							// clear flag is raised only after it.
							yield return new WaitForSeconds(2);
						}
						isWPClear1 = true;
					}
				}
			} else if ( ((enemyNo == 2) || (enemyNo == 3) || (enemyNo == 4) || (enemyNo == 5)) ) {
				// Indices 2 and 4 use the male and female prefabs; 3 and 5 both use enemyDie[2]
				// with the fat sound. Each index has its own yaw, for example 4 spawns at 50
				// degrees and 3 at -20.
				enemyPower[enemyNo]--;
				 {
					if ( ((enemyPower[enemyNo] == 0)) ) {
						UnityEngine.Object.Destroy(hit.collider.gameObject);
						score++;
						 {
							if ( ((enemyNo == 2)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 0, 0));
							}
						}
						 {
							if ( ((enemyNo == 4)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 50, 0));
							}
						}
						 {
							if ( ((enemyNo == 3)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, -20, 0));
							}
						}
						 {
							if ( ((enemyNo == 5)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 40, 0));
							}
						}
						UnityEngine.Object.Destroy(insenemyDie, 4);
					}
				}
				 {
					if ( ((enemyPower[2] <= 0) && (enemyPower[3] <= 0) && (enemyPower[4] <= 0) && (enemyPower[5] <= 0)) ) {
						timeCheckForGenRand = false;
						drawBlood = false;
						 {
							yield return new WaitForSeconds(2);
						}
						isWPClear2 = true;
					}
				}
			} else if ( ((enemyNo == 6) || (enemyNo == 7) || (enemyNo == 8) || (enemyNo == 9) || (enemyNo == 10) || (enemyNo == 11)) ) {
				// Six enemies: 6 and 8 male, 9 and 10 female, 7 and 11 fat, each with its own yaw.
				enemyPower[enemyNo]--;
				 {
					if ( ((enemyPower[enemyNo] == 0)) ) {
						UnityEngine.Object.Destroy(hit.collider.gameObject);
						score++;
						 {
							if ( ((enemyNo == 6)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 165, 0));
							}
						}
						 {
							if ( ((enemyNo == 8)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 120, 0));
							}
						}
						 {
							if ( ((enemyNo == 9)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 60, 0));
							}
						}
						 {
							if ( ((enemyNo == 10)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 100, 0));
							}
						}
						 {
							if ( ((enemyNo == 7)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 165, 0));
							}
						}
						 {
							if ( ((enemyNo == 11)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 100, 0));
							}
						}
						UnityEngine.Object.Destroy(insenemyDie, 4);
					}
				}
				 {
					// Same clear sequence as the earlier groups, raising isWPClear3 after a
					// two-second wait.
					if ( ((enemyPower[6] <= 0) && (enemyPower[7] <= 0) && (enemyPower[8] <= 0) && (enemyPower[9] <= 0) && (enemyPower[10] <= 0) && (enemyPower[11] <= 0)) ) {
						timeCheckForGenRand = false;
						drawBlood = false;
						 {
							yield return new WaitForSeconds(2);
						}
						isWPClear3 = true;
					}
				}
			} else if ( ((enemyNo == 12) || (enemyNo == 13) || (enemyNo == 14) || (enemyNo == 15) || (enemyNo == 16) || (enemyNo == 17) || (enemyNo == 18) || (enemyNo == 19)) ) {
				// Eight enemies: 12–14 male, 15–17 female, 18–19 fat. 12 and 13 share the same
				// prefab and yaw.
				enemyPower[enemyNo]--;
				 {
					if ( ((enemyPower[enemyNo] == 0)) ) {
						UnityEngine.Object.Destroy(hit.collider.gameObject);
						score++;
						 {
							if ( ((enemyNo == 12)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 233, 0));
							}
						}
						 {
							if ( ((enemyNo == 13)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 233, 0));
							}
						}
						 {
							if ( ((enemyNo == 14)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 180, 0));
							}
						}
						 {
							if ( ((enemyNo == 15)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 233, 0));
							}
						}
						 {
							if ( ((enemyNo == 16)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 180, 0));
							}
						}
						 {
							if ( ((enemyNo == 17)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 185, 0));
							}
						}
						 {
							if ( ((enemyNo == 18)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 233, 0));
							}
						}
						 {
							if ( ((enemyNo == 19)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 185, 0));
							}
						}
						UnityEngine.Object.Destroy(insenemyDie, 4);
					}
				}
				 {
					if ( ((enemyPower[12] <= 0) && (enemyPower[13] <= 0) && (enemyPower[14] <= 0) && (enemyPower[15] <= 0) && (enemyPower[16] <= 0) && (enemyPower[17] <= 0) && (enemyPower[18] <= 0) && (enemyPower[19] <= 0)) ) {
						timeCheckForGenRand = false;
						drawBlood = false;
						 {
							yield return new WaitForSeconds(2);
						}
						isWPClear4 = true;
					}
				}
			} else if ( ((enemyNo == 20) || (enemyNo == 21) || (enemyNo == 22) || (enemyNo == 23) || (enemyNo == 24) || (enemyNo == 25) || (enemyNo == 26) || (enemyNo == 27) || (enemyNo == 28) || (enemyNo == 29)) ) {
				// Last group, ten enemies: 20–22 male, 23–25 female, 26–29 fat.
				enemyPower[enemyNo]--;
				 {
					if ( ((enemyPower[enemyNo] == 0)) ) {
						// This group is deactivated rather than destroyed, so its objects stay in
						// the scene.
						hit.collider.gameObject.SetActive(false);
						score++;
						 {
							if ( ((enemyNo == 20)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 276, 0));
							}
						}
						 {
							if ( ((enemyNo == 21)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 340, 0));
							}
						}
						 {
							if ( ((enemyNo == 22)) ) {
								AudioSource.PlayClipAtPoint(zombie_male_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[0], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 268, 0));
							}
						}
						 {
							if ( ((enemyNo == 23)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 275, 0));
							}
						}
						 {
							if ( ((enemyNo == 24)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 330, 0));
							}
						}
						 {
							if ( ((enemyNo == 25)) ) {
								AudioSource.PlayClipAtPoint(zombie_female_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[1], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 330, 0));
							}
						}
						 {
							if ( ((enemyNo == 26)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 276, 0));
							}
						}
						 {
							if ( ((enemyNo == 27)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 330, 0));
							}
						}
						 {
							if ( ((enemyNo == 28)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 305, 0));
							}
						}
						 {
							if ( ((enemyNo == 29)) ) {
								AudioSource.PlayClipAtPoint(zombie_fat_die, base.transform.position);
								insenemyDie = Instantiate(enemyDie[2], new Vector3(hit.point.x, -1, hit.point.z), Quaternion.Euler(0, 260, 0));
							}
						}
						UnityEngine.Object.Destroy(insenemyDie, 4);
					}
				}
				 {
					// Unlike the other groups, each power must equal exactly zero. An enemy
					// already below zero keeps this check false.
					if ( (enemyPower[20] == 0) && (enemyPower[21] == 0) && (enemyPower[22] == 0) && (enemyPower[23] == 0) && (enemyPower[24] == 0) && (enemyPower[25] == 0) && (enemyPower[26] == 0) && (enemyPower[27] == 0) && (enemyPower[28] == 0) && (enemyPower[29] == 0) ) {
						timeCheckForGenRand = false;
						drawBlood = false;
						 {
							// Shorter pause than the other groups, followed by a reset so the wave
							// can run again.
							yield return new WaitForSeconds(0.5f);
						}
						isWPClear5 = true;
						// The reset runs as its own coroutine, so this method ends while the reset
						// is still waiting.
						StartCoroutine(ResetEnemyFive());
					}
				}
			}
		}
	}

	/// <summary>
	/// Sets every fifth-wave enemy back to one power point, so a single hit kills each one. It then
	/// moves wayPoint5[0..9] back to the matching wayPoint5Pos entries, so both arrays need at
	/// least ten elements. After half a second it sets generateWave5 and clears isWPClear5, so the
	/// clear flag stays true for about 0.5 s.
	/// </summary>
	public virtual IEnumerator ResetEnemyFive ()
	{
		for (int i = 20; i <= 29; i++)
		 {
			enemyPower[i] = 1;
		}
		 {
			for (int j = 0; j <= 9; j++)
			 {
				// Copies only world position; rotation and scale of the waypoint are left as they
				// are.
				wayPoint5[j].transform.position = wayPoint5Pos[j].transform.position;
			}
		}
		 {
			// The loops above run at once when the coroutine starts; only the flag changes below
			// wait.
			yield return new WaitForSeconds(0.5f);
		}
		generateWave5 = true;
		isWPClear5 = false;
		drawBlood = false;
		print("reseted");
	}

	/// <summary>
	/// Restores the round flags, player power (1000) and score. It leaves enemyPower, timers and
	/// blood state untouched, so those need resetting separately.
	/// </summary>
	public virtual void Reset ()
	{
		isPause = false;
		isGameOver = false;
		playerPower = 1000;
		score = 0;
		isWPClear1 = false;
		isWPClear2 = false;
		isWPClear3 = false;
		isWPClear4 = false;
		isWPClear5 = false;
	}

	/// <summary>
	/// Resources.Load returns null when no asset exists at that path under a Resources folder, and
	/// the as cast also gives null for a non-Texture asset. A missing name therefore leaves the
	/// field null instead of throwing.
	/// </summary>
	public virtual void loadResources ()
	{
		gunSniper = Resources.Load("weaponSniper", typeof(Texture)) as Texture;
		texSniper = Resources.Load("aimSniper", typeof(Texture)) as Texture;
		texSnipe = Resources.Load("texSnipe", typeof(Texture)) as Texture;
		gunTT = Resources.Load("weaponGun", typeof(Texture)) as Texture;
		texPointer = Resources.Load("aimGun", typeof(Texture)) as Texture;
		texFire = Resources.Load("texFire", typeof(Texture)) as Texture;
		texFireSlctr = Resources.Load("texFire", typeof(Texture)) as Texture;
		clockBG = Resources.Load("clockBG", typeof(Texture)) as Texture;
		clockFG = Resources.Load("clockFG", typeof(Texture)) as Texture;
		texPause = Resources.Load("texPause", typeof(Texture)) as Texture;
		texResume = Resources.Load("texResume", typeof(Texture)) as Texture;
		texRestart = Resources.Load("texRestart", typeof(Texture)) as Texture;
		texMenu = Resources.Load("texMenu", typeof(Texture)) as Texture;
		texBGPause = Resources.Load("pauseScreen", typeof(Texture)) as Texture;
		texBGGameOver = Resources.Load("texBGGameOver", typeof(Texture)) as Texture;
		texBlood = Resources.Load("blood", typeof(Texture)) as Texture;
	}

	/// <summary>
	/// Runs one enemy attack on the player. It resets timer, pauses timeCheckForGenRand, flashes
	/// one of six blood overlays chosen at random, picks randAnim and plays the attack and hit
	/// sounds. It re-arms the timer only if some enemy is still alive.
	/// </summary>
	public virtual void generateRandom ()
	{
		timer = 0;
		timeCheckForGenRand = false;
		// The integer overload of Range excludes its upper bound, so rand is 1 to 6, one value per
		// blood overlay.
		rand = UnityEngine.Random.Range(1, 7);
		drawBlood = true;
		 {
			if ( ((rand == 1)) ) {
				// Both tweens start together. The first fades alpha to 0 over one second. The
				// second waits one second, then fades back to 1 over the next second, so the
				// overlay returns by about t = 2 s.
				LeanTween.alpha(texBloodPosition1, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition1, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		 {
			if ( ((rand == 2)) ) {
				LeanTween.alpha(texBloodPosition2, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition2, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		 {
			if ( ((rand == 3)) ) {
				LeanTween.alpha(texBloodPosition3, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition3, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		 {
			if ( ((rand == 4)) ) {
				LeanTween.alpha(texBloodPosition4, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition4, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		 {
			if ( ((rand == 5)) ) {
				LeanTween.alpha(texBloodPosition5, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition5, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		 {
			if ( ((rand == 6)) ) {
				LeanTween.alpha(texBloodPosition6, 0, 1f).setEase(LeanTweenType.easeOutQuad);
				LeanTween.alpha(texBloodPosition6, 1f, 1f).setEase(LeanTweenType.easeOutQuad).setDelay(1f);
			}
		}
		// Integer Range again, so randAnim is 1 or 2.
		randAnim = UnityEngine.Random.Range(1, 3);
		// Both clips play at the main camera's position, so Camera.main must exist when this runs.
		AudioSource.PlayClipAtPoint(zombieAttack, Camera.main.transform.position);
		AudioSource.PlayClipAtPoint(manGetsHit, Camera.main.transform.position);
		 {
			// Every branch sets the same value, so the net rule is true when any enemy 0–29 has
			// power above zero. With all at zero or below, it stays false from the top of the
			// method and no further attacks are timed.
			if ( (enemyPower[0] > 0) || (enemyPower[1] > 0) ) {
				timeCheckForGenRand = true;
			} else if ( (enemyPower[2] > 0) || (enemyPower[3] > 0) || (enemyPower[4] > 0) || (enemyPower[5] > 0) ) {
				timeCheckForGenRand = true;
			} else if ( (enemyPower[6] > 0) || (enemyPower[7] > 0) || (enemyPower[8] > 0) || (enemyPower[9] > 0) || (enemyPower[10] > 0) || (enemyPower[11] > 0) ) {
				timeCheckForGenRand = true;
			} else if ( (enemyPower[12] > 0) || (enemyPower[13] > 0) || (enemyPower[14] > 0) || (enemyPower[15] > 0) || (enemyPower[16] > 0) || (enemyPower[17] > 0) || (enemyPower[18] > 0) || (enemyPower[19] > 0) ) {
				timeCheckForGenRand = true;
			} else if ( (enemyPower[20] > 0) || (enemyPower[21] > 0) || (enemyPower[22] > 0) || (enemyPower[23] > 0) || (enemyPower[24] > 0) || (enemyPower[25] > 0) || (enemyPower[26] > 0) || (enemyPower[27] > 0) || (enemyPower[28] > 0) || (enemyPower[29] > 0) ) {
				timeCheckForGenRand = true;
			}
		}
	}

	/// <summary>
	/// Coroutine: shows the muzzle effect for 0.15 s and then hides it. If it is started again
	/// before the wait ends, the earlier run can hide the effect early.
	/// </summary>
	public virtual IEnumerator showFireEffect ()
	{
		handGunFireEffect.SetActive(true);
		 {
			yield return new WaitForSeconds(0.15f);
		}
		handGunFireEffect.SetActive(false);
	}

	/// <summary>
	/// Only writes a PlayerPrefs key with the value 1 and clears neither key. When paused it always
	/// picks ShowAdmob. Otherwise Range(0, 2) gives 0 or 1, an even split between ShowAdmob and
	/// ShowUnityAd.
	/// </summary>
	public virtual void ShowAds ()
	{
		 {
			if ( ((isPause)) ) {
				PlayerPrefs.SetInt("ShowAdmob", 1);
			} else {
				int admobOrUnity = UnityEngine.Random.Range(0, 2);
				 {
					if ( ((admobOrUnity == 0)) ) {
						PlayerPrefs.SetInt("ShowAdmob", 1);
					} else {
						PlayerPrefs.SetInt("ShowUnityAd", 1);
					}
				}
			}
		}
	}

	/// <summary>
	/// Empty body; calling it has no effect.
	/// </summary>
	public virtual void Main ()
	{}
}
