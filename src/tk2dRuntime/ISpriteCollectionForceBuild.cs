using UnityEngine;
using tk2dRuntime.TileMap;

namespace tk2dRuntime
{
	/// <summary>
	/// Implement this interface for your object if it needs to force a build
	/// when sprite collection changes.
	/// </summary>
	public interface ISpriteCollectionForceBuild
	{
		/// <summary>
		/// Takes the changed collection, so each implementer checks its own dependency on it.
		/// </summary>
		bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
		void ForceBuild();
	}
}
