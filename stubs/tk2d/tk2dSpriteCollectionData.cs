// Stand-in for the tk2d (2D Toolkit) engine plug-in: the one type the project names.
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}

namespace tk2dRuntime.TileMap
{
}
