/*
 * Fields of AnimEvents: a public array of GameObjects and a private Animator reference.
 */
using UnityEngine;

namespace DrariVik
{
    public partial class AnimEvents
    {
        public GameObject[] AnimPlay;
        Animator anim;
    }
}
