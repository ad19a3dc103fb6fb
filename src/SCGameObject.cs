using Neuron;

namespace StarChef
{
    /// <summary>
    /// A thing placed on the terrain: its entity's type and sub type, the entity, and its tile.
    /// </summary>
    public class SCGameObject
    {
        public SCGameEntityTypes mEntityType;
        public uint mSubType;
        private SCGameEntity mGameEntity;
        private CPoint mTilePosition;

        public SCGameObject(SCGameEntityTypes inEntityType, uint inSubType, SCGameEntity inGameEntity, CPoint inTilePosition)
        {
            mEntityType = inEntityType;
            mSubType = inSubType;
            mGameEntity = inGameEntity;
            mTilePosition = inTilePosition;
        }

        public SCGameEntity GetGameEntityRef()
        {
            return mGameEntity;
        }

        public CPoint GetTilePosition()
        {
            return mTilePosition;
        }
    }
}
