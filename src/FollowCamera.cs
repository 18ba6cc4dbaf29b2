/*
 * Keeps this object over followed's x and y after each frame's updates, at z -10.
 */
using UnityEngine;


public class FollowCamera : MonoBehaviour
{
   [SerializeField] GameObject followed;

   void LateUpdate()
    {
        transform.position = new Vector3(followed.transform.position.x, followed.transform.position.y, -10);
    }
}
