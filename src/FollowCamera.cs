using UnityEngine;


public class FollowCamera : MonoBehaviour
{
   [SerializeField] GameObject followed;

   void LateUpdate()
    {
        transform.position = followed.transform.position;
    }
}
