// Stand-in for the Standard Assets' third-person character: moves its transform by the move it is
// given and keeps the crouch and jump it was last given.
using UnityEngine;

namespace UnityStandardAssets.Characters.ThirdPerson
{
	public class ThirdPersonCharacter : MonoBehaviour
	{
		public bool crouch, jump;

		public void Move(Vector3 move, bool crouch, bool jump)
		{
			transform.position += move;
			this.crouch = crouch;
			this.jump = jump;
		}
	}
}
