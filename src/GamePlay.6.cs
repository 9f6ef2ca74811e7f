using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class GamePlay : MonoBehaviour
{
	internal sealed partial class m : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class n : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Each call either fires the shot (state 0) or resumes after a hit's 0.1 s wait
			/// (states 2..31); returning false ends the sequence.
			/// </summary>
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				int step = 0;
				// State encodes the index of the tag just matched plus 2, so the matched enemy's
				// power check starts and the tag scan resumes at the next index.
				if (_state >= 2 && _state <= 31)
				{
					step = _state - 2;
					ba.StartCoroutine(ba.chkPower(step));
					step++;
				}
				else
				{
					AudioSource.PlayClipAtPoint(ba.sniperSound, ba.transform.position);
					ax = Camera.main.ViewportPointToRay(new Vector3(0.48f, 0.5f, 0f));
					// A miss ends the sequence without any blood effect or power check.
					if (!Physics.Raycast(ax, out ba.hit))
					{
						return false;
					}
					Debug.DrawLine(ba.transform.position, ba.transform.position + new Vector3(0f, 0f, ba.transform.position.z + 5f), Color.red);
					// Time.time + 1 truncated to int is always above Time.time, so the shooter is
					// always raised 0.01 units per hit shot.
					ba.jerkTime = (int)(Time.time + 1f);
					if (ba.jerkTime > Time.time)
					{
						ay = ba.character.transform.position.y + 0.01f;
						az = ba.character.transform.position;
						az.y = ay;
						ba.character.transform.position = az;
					}
				}
				string[] enemyTags =
				{
					"Enemy10", "Enemy11",
					"Enemy20", "Enemy21", "Enemy22", "Enemy23",
					"Enemy30", "Enemy31", "Enemy32", "Enemy33", "Enemy34", "Enemy35",
					"Enemy40", "Enemy41", "Enemy42", "Enemy43", "Enemy44", "Enemy45", "Enemy46", "Enemy47",
					"Enemy50", "Enemy51", "Enemy52", "Enemy53", "Enemy54", "Enemy55", "Enemy56", "Enemy57", "Enemy58", "Enemy59"
				};
				// Must stay index-aligned with enemyTags: entry i is shown when tag i is hit.
				GameObject[] bloodEffects =
				{
					ba.BloodEffect10, ba.BloodEffect11,
					ba.BloodEffect20, ba.BloodEffect21, ba.BloodEffect22, ba.BloodEffect23,
					ba.BloodEffect30, ba.BloodEffect31, ba.BloodEffect32, ba.BloodEffect33, ba.BloodEffect34, ba.BloodEffect35,
					ba.BloodEffect40, ba.BloodEffect41, ba.BloodEffect42, ba.BloodEffect43, ba.BloodEffect44, ba.BloodEffect45, ba.BloodEffect46, ba.BloodEffect47,
					ba.BloodEffect50, ba.BloodEffect51, ba.BloodEffect52, ba.BloodEffect53, ba.BloodEffect54, ba.BloodEffect55, ba.BloodEffect56, ba.BloodEffect57, ba.BloodEffect58, ba.BloodEffect59
				};
				for (; step < enemyTags.Length; step++)
				{
					if (ba.hit.collider.tag == enemyTags[step])
					{
						bloodEffects[step].SetActive(true);
						// Stores i + 2 as the resume state; for example, tag "Enemy20" at index 2
						// resumes at state 4.
						return Yield(step + 2, new WaitForSeconds(0.1f));
					}
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed partial class o : GenericGenerator<WaitForSeconds>
	{
		internal GamePlay self;
		
		public o(GamePlay self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new p(self);
		}

		[Serializable]
		internal sealed partial class p : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal Ray ray;
			internal float gY;
			internal Vector3 pos;
			internal GamePlay self;
			
			public p(GamePlay self_)
			{
				self = self_;
			}
		}
	}
}
