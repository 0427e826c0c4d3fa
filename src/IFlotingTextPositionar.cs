/*
 * Placement contract that fills in a screen position for sized GUI content.
 */
using UnityEngine;

public interface IFlotingTextPositionar 
{
	bool GetPosition(ref Vector2 position, GUIContent content, Vector2 size);
}
