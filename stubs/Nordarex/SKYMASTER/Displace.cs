// Stand-ins for the water-rendering effect that GerstnerDisplaceSM builds on: empty behaviours.
using UnityEngine;

namespace Nordarex.SKYMASTER
{
	public class Displace : MonoBehaviour
	{
	}

	public class WaterBaseSM : MonoBehaviour
	{
	}
}
