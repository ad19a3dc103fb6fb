using Neuron;
using UnityEngine;

namespace StarChef
{
    /// <summary>
    /// The terrain's loading state, and the placing of collectibles.
    /// </summary>
    public partial class SCTileMapScene
    {
        private bool mIsGameLoadingCompleted;
        private float mDragUpdateAccum;
        private bool mShowTutorial = true;
        private bool mDoesPilNeedsDataRefetch;

        /// <summary>
        /// Places a collectible on the terrain as an object of the given sub type, so a later load
        /// finds it there.
        /// </summary>
        public void ShowCollectible(int inSubType, int inCollectibleType, uint inAmount)
        {
            SCGameObject lCollectible = new SCGameObject(SCGameEntityTypes.eSCGameEntityTypeTerrain, (uint)inSubType, null, CGeometry.CPointMake(0, 0));
            SCGameObjectManager.Instance.mGameObjects.Add(lCollectible);
            Debug.Log("SCTileMapScene.ShowCollectible " + (SCTerrainItemSubTypes)inSubType + " type " + inCollectibleType + " amount " + inAmount);
        }
    }
}
