using System.Collections.Generic;
using Neuron;

namespace StarChef
{
    /// <summary>
    /// What the game knows of a kind of thing, such as a recipe: its name and, in order, the
    /// stations it is cooked at.
    /// </summary>
    public class SCGameEntity
    {
        private string mEntityName;
        private List<uint> mStations;

        public SCGameEntity(string inEntityName, List<uint> inStations)
        {
            mEntityName = inEntityName;
            mStations = inStations;
        }

        public string GetEntityName()
        {
            return mEntityName;
        }

        public List<uint> GetStations()
        {
            return mStations;
        }
    }

    /// <summary>
    /// An entity that stands on the terrain's tiles, with its size in tiles.
    /// </summary>
    public class SCTiledGameEntity : SCGameEntity
    {
        private CSize mDimension;

        public SCTiledGameEntity(string inEntityName, List<uint> inStations, CSize inDimension) : base(inEntityName, inStations)
        {
            mDimension = inDimension;
        }

        public CSize GetDimension()
        {
            return mDimension;
        }
    }
}
