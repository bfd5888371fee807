/*
 * Each frame, copies whether the first AnimPlay object is active into an Animator bool parameter
 * named after that object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace DrariVik
{
    public partial class AnimEvents : MonoBehaviour
    {
        void Awake()
        {
            anim = GetComponent<Animator>();
        }

        // Update is called once per frame
        void Update()
        {
            // activeInHierarchy is also false when a parent is inactive, so the parameter follows
            // the parent being switched off as well.
            if (AnimPlay[0].activeInHierarchy == true)
            {
                anim.SetBool(AnimPlay[0].name, true);
            }
            else
            {
                anim.SetBool(AnimPlay[0].name, false);
            }
        }

    }
}
