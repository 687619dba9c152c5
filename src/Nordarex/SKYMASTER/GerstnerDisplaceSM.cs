/*
 * Empty Displace subclass that runs in edit mode beside a required WaterBaseSM.
 */
using UnityEngine;

namespace Nordarex.SKYMASTER 
{
	[ExecuteInEditMode]
	[RequireComponent(typeof(WaterBaseSM))]

	public class GerstnerDisplaceSM : Displace
	{

	}
}
