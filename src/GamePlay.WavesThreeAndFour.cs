/*
 * Runs the third and fourth zombie waves. Each call switches on the wave's enemy objects once,
 * then handles each enemy that still has power, checking whether it is within 3 units of this
 * component's transform. A near enemy with exactly one hit that has not yet stood up plays
 * "standUp", lifts its box collider and waits a second before it is marked as standing. Near
 * enemies then play attack1 or attack2, chosen by randAnim, and drain playerPower by frame time;
 * far enemies that took one hit and have not stood play "crawl". A closing block raises
 * timeCheckForGenRand once for each enemy that is firing and still flagged as instantiated.
 */
using UnityEngine;
using System.Collections;

public partial class GamePlay : MonoBehaviour
{
    /// <summary>
    /// Coroutine without a loop: each run makes one pass over the six wave-3 enemies, in index
    /// order. wayPoint3[i] pairs with enemyPower[6 + i] and with the fields ending in 3i, so
    /// wayPoint3[2] goes with enemyPower[8], zombieHits32, stopCrawl32, isfiring32 and
    /// istantiated32.
    /// </summary>
    public virtual IEnumerator EnemyThree()
    {
        // generateWave3 is cleared right after the activation, so the six objects are switched on
        // only on the first run after the flag is set.
        if (generateWave3)
        {
            wayPoint3[0].SetActive(true);
            wayPoint3[1].SetActive(true);
            wayPoint3[2].SetActive(true);
            wayPoint3[3].SetActive(true);
            wayPoint3[4].SetActive(true);
            wayPoint3[5].SetActive(true);
            generateWave3 = false;
        }
        // An enemy whose power is zero or below is skipped completely, so it gets no animation,
        // deals no damage and never sets its firing flag.
        if (enemyPower[6] > 0)
        {
            // The test is written as not (distance >= 3), so it passes only for distances under 3
            // units. The distance runs from the enemy's position to this component's own
            // transform.
            if (!(Vector3.Distance(wayPoint3[0].transform.position, transform.position) >= 3))
            {
                // Standing up happens at most once per enemy. It needs exactly one hit and
                // stopCrawl30 still false; with zero hits or two or more, this step is skipped.
                if ((zombieHits30 == 1) && !(stopCrawl30))
                {
                    wayPoint3[0].GetComponent<Animation>().Play("standUp");
                    // boxCollider is a field shared by every enemy in both waves, so it ends up
                    // holding the last enemy that stood up.
                    boxCollider = wayPoint3[0].GetComponent("BoxCollider") as BoxCollider;
                    // Raises the collider centre by 0.03 on y, so a centre of (0, 0.10, 0) becomes
                    // (0, 0.13, 0). Each pass through this branch adds another 0.03.
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    // The coroutine pauses here for one second. Every later enemy in this pass is
                    // handled only after the pause, and stopCrawl30 stays false for the whole
                    // wait.
                    yield return new WaitForSeconds(1);
                    // Once this is true, the stand-up branch and the crawl branch below stay
                    // closed for this enemy for as long as stopCrawl30 remains set.
                    stopCrawl30 = true;
                }
                // isfiring30 is set on every near pass and is never cleared in this method; the
                // closing block reads it together with istantiated30.
                isfiring30 = true;
                // randAnim equal to 1 picks attack1, and any other value picks attack2. The power
                // check repeats the outer one, so one of the two attacks always plays here.
                if ((randAnim == 1) && (enemyPower[6] > 0))
                {
                    wayPoint3[0].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[6] > 0))
                    {
                        wayPoint3[0].GetComponent<Animation>().Play("attack2");
                    }
                }
                // The drain is Time.deltaTime times 3e-12, subtracted in double precision. The
                // result is cast to int, which truncates toward zero, before it is stored back
                // into playerPower.
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                // A far enemy crawls only while it has exactly one hit and has not stood up. A far
                // enemy with any other hit count gets no animation call here.
                if ((zombieHits30 == 1) && !(stopCrawl30))
                {
                    wayPoint3[0].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Second wave-3 enemy: wayPoint3[1] with enemyPower[7], zombieHits31 and stopCrawl31,
        // handled in the same steps as the first.
        if (enemyPower[7] > 0)
        {
            if (!(Vector3.Distance(wayPoint3[1].transform.position, transform.position) >= 3))
            {
                if ((zombieHits31 == 1) && !(stopCrawl31))
                {
                    wayPoint3[1].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint3[1].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    // If this enemy also stands up in the same pass as an earlier one, the waits
                    // add up, so two stand-ups delay the remaining enemies by two seconds.
                    yield return new WaitForSeconds(1);
                    stopCrawl31 = true;
                }
                isfiring31 = true;
                if ((randAnim == 1) && (enemyPower[7] > 0))
                {
                    wayPoint3[1].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[7] > 0))
                    {
                        wayPoint3[1].GetComponent<Animation>().Play("attack2");
                    }
                }
                // Each near enemy applies its own drain, so three enemies within 3 units mean
                // three subtractions and three int casts in one pass.
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits31 == 1) && !(stopCrawl31))
                {
                    wayPoint3[1].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Third enemy: wayPoint3[2] with enemyPower[8], zombieHits32, stopCrawl32 and isfiring32.
        if (enemyPower[8] > 0)
        {
            if (!(Vector3.Distance(wayPoint3[2].transform.position, transform.position) >= 3))
            {
                if ((zombieHits32 == 1) && !(stopCrawl32))
                {
                    wayPoint3[2].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint3[2].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl32 = true;
                }
                isfiring32 = true;
                if ((randAnim == 1) && (enemyPower[8] > 0))
                {
                    wayPoint3[2].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[8] > 0))
                    {
                        wayPoint3[2].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits32 == 1) && !(stopCrawl32))
                {
                    wayPoint3[2].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Fourth enemy: wayPoint3[3] with enemyPower[9] and the fields ending in 33.
        if (enemyPower[9] > 0)
        {
            if (!(Vector3.Distance(wayPoint3[3].transform.position, transform.position) >= 3))
            {
                if ((zombieHits33 == 1) && !(stopCrawl33))
                {
                    wayPoint3[3].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint3[3].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl33 = true;
                }
                isfiring33 = true;
                if ((randAnim == 1) && (enemyPower[9] > 0))
                {
                    wayPoint3[3].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[9] > 0))
                    {
                        wayPoint3[3].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits33 == 1) && !(stopCrawl33))
                {
                    wayPoint3[3].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Fifth enemy: wayPoint3[4] with enemyPower[10] and the fields ending in 34.
        if (enemyPower[10] > 0)
        {
            if (!(Vector3.Distance(wayPoint3[4].transform.position, transform.position) >= 3))
            {
                if ((zombieHits34 == 1) && !(stopCrawl34))
                {
                    wayPoint3[4].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint3[4].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl34 = true;
                }
                isfiring34 = true;
                if ((randAnim == 1) && (enemyPower[10] > 0))
                {
                    wayPoint3[4].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[10] > 0))
                    {
                        wayPoint3[4].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits34 == 1) && !(stopCrawl34))
                {
                    wayPoint3[4].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Sixth and last wave-3 enemy: wayPoint3[5] with enemyPower[11] and the fields ending in
        // 35.
        if (enemyPower[11] > 0)
        {
            if (!(Vector3.Distance(wayPoint3[5].transform.position, transform.position) >= 3))
            {
                if ((zombieHits35 == 1) && !(stopCrawl35))
                {
                    wayPoint3[5].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint3[5].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl35 = true;
                }
                isfiring35 = true;
                if ((randAnim == 1) && (enemyPower[11] > 0))
                {
                    wayPoint3[5].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[11] > 0))
                    {
                        wayPoint3[5].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits35 == 1) && !(stopCrawl35))
                {
                    wayPoint3[5].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // This block runs only after all six enemies are handled, including any stand-up waits. An
        // enemy that is firing and still flagged as instantiated sets timeCheckForGenRand and
        // loses the flag, so each instantiation triggers this at most once.
        if (isfiring30 && istantiated30)
        {
            // Several enemies meeting the condition in one pass all set this same single flag, so
            // the result matches a single enemy meeting it.
            timeCheckForGenRand = true;
            // Clearing the flag stops the next run from setting timeCheckForGenRand again for the
            // same enemy, even though isfiring30 stays true.
            istantiated30 = false;
        }
        if (isfiring31 && istantiated31)
        {
            timeCheckForGenRand = true;
            istantiated31 = false;
        }
        if (isfiring32 && istantiated32)
        {
            timeCheckForGenRand = true;
            istantiated32 = false;
        }
        if (isfiring33 && istantiated33)
        {
            timeCheckForGenRand = true;
            istantiated33 = false;
        }
        if (isfiring34 && istantiated34)
        {
            timeCheckForGenRand = true;
            istantiated34 = false;
        }
        if (isfiring35 && istantiated35)
        {
            timeCheckForGenRand = true;
            istantiated35 = false;
        }
    }
    
    /// <summary>
    /// Same per-enemy steps as EnemyThree, but for eight wave-4 enemies. wayPoint4[i] pairs with
    /// enemyPower[12 + i] and with the fields ending in 4i, so wayPoint4[7] goes with
    /// enemyPower[19], zombieHits47 and stopCrawl47.
    /// </summary>
    public virtual IEnumerator EnemyFour()
    {
        // The eight objects are switched on once, and generateWave4 is cleared so later runs go
        // straight to the enemy checks.
        if (generateWave4)
        {
            wayPoint4[0].SetActive(true);
            wayPoint4[1].SetActive(true);
            wayPoint4[2].SetActive(true);
            wayPoint4[3].SetActive(true);
            wayPoint4[4].SetActive(true);
            wayPoint4[5].SetActive(true);
            wayPoint4[6].SetActive(true);
            wayPoint4[7].SetActive(true);
            generateWave4 = false;
        }
        // First wave-4 enemy: enemyPower[12] gates every step for wayPoint4[0]; at zero or below,
        // nothing below happens for it.
        if (enemyPower[12] > 0)
        {
            // Distances under 3 units take the near path; 3 or more take the crawl path below.
            if (!(Vector3.Distance(wayPoint4[0].transform.position, transform.position) >= 3))
            {
                if ((zombieHits40 == 1) && !(stopCrawl40))
                {
                    wayPoint4[0].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[0].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    // The one-second pause holds up all seven later wave-4 enemies and the closing
                    // block, and stopCrawl40 stays false until it ends.
                    yield return new WaitForSeconds(1);
                    stopCrawl40 = true;
                }
                isfiring40 = true;
                if ((randAnim == 1) && (enemyPower[12] > 0))
                {
                    wayPoint4[0].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[12] > 0))
                    {
                        wayPoint4[0].GetComponent<Animation>().Play("attack2");
                    }
                }
                // The drain matches wave 3: frame time times 3e-12, cast to int before it is
                // stored.
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                // The crawl path is used only while zombieHits40 is exactly 1 and the enemy has
                // not stood up.
                if ((zombieHits40 == 1) && !(stopCrawl40))
                {
                    wayPoint4[0].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Second wave-4 enemy: wayPoint4[1] with enemyPower[13] and the fields ending in 41.
        if (enemyPower[13] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[1].transform.position, transform.position) >= 3))
            {
                if ((zombieHits41 == 1) && !(stopCrawl41))
                {
                    wayPoint4[1].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[1].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl41 = true;
                }
                isfiring41 = true;
                if ((randAnim == 1) && (enemyPower[13] > 0))
                {
                    wayPoint4[1].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[13] > 0))
                    {
                        wayPoint4[1].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits41 == 1) && !(stopCrawl41))
                {
                    wayPoint4[1].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Third enemy: wayPoint4[2] with enemyPower[14] and the fields ending in 42.
        if (enemyPower[14] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[2].transform.position, transform.position) >= 3))
            {
                if ((zombieHits42 == 1) && !(stopCrawl42))
                {
                    wayPoint4[2].GetComponent<Animation>().Play("standUp");
                    // The shared boxCollider field is replaced again here, so after this pass it
                    // points at wayPoint4[2]'s collider.
                    boxCollider = wayPoint4[2].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl42 = true;
                }
                isfiring42 = true;
                if ((randAnim == 1) && (enemyPower[14] > 0))
                {
                    wayPoint4[2].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[14] > 0))
                    {
                        wayPoint4[2].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits42 == 1) && !(stopCrawl42))
                {
                    wayPoint4[2].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Fourth enemy: wayPoint4[3] with enemyPower[15] and the fields ending in 43.
        if (enemyPower[15] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[3].transform.position, transform.position) >= 3))
            {
                if ((zombieHits43 == 1) && !(stopCrawl43))
                {
                    wayPoint4[3].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[3].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl43 = true;
                }
                isfiring43 = true;
                if ((randAnim == 1) && (enemyPower[15] > 0))
                {
                    wayPoint4[3].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[15] > 0))
                    {
                        wayPoint4[3].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits43 == 1) && !(stopCrawl43))
                {
                    wayPoint4[3].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Fifth enemy: wayPoint4[4] with enemyPower[16] and the fields ending in 44.
        if (enemyPower[16] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[4].transform.position, transform.position) >= 3))
            {
                if ((zombieHits44 == 1) && !(stopCrawl44))
                {
                    wayPoint4[4].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[4].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl44 = true;
                }
                isfiring44 = true;
                if ((randAnim == 1) && (enemyPower[16] > 0))
                {
                    wayPoint4[4].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[16] > 0))
                    {
                        wayPoint4[4].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits44 == 1) && !(stopCrawl44))
                {
                    wayPoint4[4].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Sixth enemy: wayPoint4[5] with enemyPower[17] and the fields ending in 45.
        if (enemyPower[17] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[5].transform.position, transform.position) >= 3))
            {
                if ((zombieHits45 == 1) && !(stopCrawl45))
                {
                    wayPoint4[5].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[5].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl45 = true;
                }
                isfiring45 = true;
                if ((randAnim == 1) && (enemyPower[17] > 0))
                {
                    wayPoint4[5].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[17] > 0))
                    {
                        wayPoint4[5].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits45 == 1) && !(stopCrawl45))
                {
                    wayPoint4[5].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Seventh enemy: wayPoint4[6] with enemyPower[18] and the fields ending in 46.
        if (enemyPower[18] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[6].transform.position, transform.position) >= 3))
            {
                if ((zombieHits46 == 1) && !(stopCrawl46))
                {
                    wayPoint4[6].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[6].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl46 = true;
                }
                isfiring46 = true;
                if ((randAnim == 1) && (enemyPower[18] > 0))
                {
                    wayPoint4[6].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[18] > 0))
                    {
                        wayPoint4[6].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits46 == 1) && !(stopCrawl46))
                {
                    wayPoint4[6].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Eighth and last enemy: wayPoint4[7] with enemyPower[19] and the fields ending in 47.
        if (enemyPower[19] > 0)
        {
            if (!(Vector3.Distance(wayPoint4[7].transform.position, transform.position) >= 3))
            {
                if ((zombieHits47 == 1) && !(stopCrawl47))
                {
                    wayPoint4[7].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint4[7].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = (boxCollider.center + new Vector3(0, 0.03f, 0));
                    yield return new WaitForSeconds(1);
                    stopCrawl47 = true;
                }
                isfiring47 = true;
                if ((randAnim == 1) && (enemyPower[19] > 0))
                {
                    wayPoint4[7].GetComponent<Animation>().Play("attack1");
                }
                else
                {
                    if ((enemyPower[19] > 0))
                    {
                        wayPoint4[7].GetComponent<Animation>().Play("attack2");
                    }
                }
                playerPower = (int)(playerPower - (Time.deltaTime * (3 / 1000000000000.0)));
            }
            else
            {
                if ((zombieHits47 == 1) && !(stopCrawl47))
                {
                    wayPoint4[7].GetComponent<Animation>().Play("crawl");
                }
            }
        }
        // Same once-per-instantiation rule as wave 3, over the eight wave-4 pairs. It sets the
        // same timeCheckForGenRand field that EnemyThree sets.
        if (isfiring40 && istantiated40)
        {
            timeCheckForGenRand = true;
            istantiated40 = false;
        }
        if (isfiring41 && istantiated41)
        {
            timeCheckForGenRand = true;
            istantiated41 = false;
        }
        if (isfiring42 && istantiated42)
        {
            timeCheckForGenRand = true;
            istantiated42 = false;
        }
        if (isfiring43 && istantiated43)
        {
            timeCheckForGenRand = true;
            istantiated43 = false;
        }
        if (isfiring44 && istantiated44)
        {
            timeCheckForGenRand = true;
            istantiated44 = false;
        }
        if (isfiring45 && istantiated45)
        {
            timeCheckForGenRand = true;
            istantiated45 = false;
        }
        if (isfiring46 && istantiated46)
        {
            timeCheckForGenRand = true;
            istantiated46 = false;
        }
        // Last pair checked; after this the run ends, and a later run starts again from the
        // generateWave4 check.
        if (isfiring47 && istantiated47)
        {
            timeCheckForGenRand = true;
            istantiated47 = false;
        }
    }
}
