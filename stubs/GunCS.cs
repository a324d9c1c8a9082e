// Stand-in for Control Freak's demo gun: BulletCS only keeps a reference to it.
using UnityEngine;

public class GunCS : MonoBehaviour {
}
