/*
 * Scene input event kinds; numbering starts at 17, so SceneClickDown is 18.
 */
using UnityEngine;
using static UB;
using UnityEngine.EventSystems;
using Common;

namespace Game.UAct
{
	public enum GInputEvtType
	{
		none = 17,
		SceneClickDown,
		SceneClickUp,
		MapClick,
		SceneObjClick,
		SceneOtherClick,
	}

}
