/*
 * Declares an empty Unity component that adds nothing beyond MonoBehaviour.
 */
using UnityEngine;
using Facebook.Unity;

public class FacebookIAP : MonoBehaviour 
{
}
