/*
 * Holds one customer order: a list of deliverable recipe entries plus the area, XP and coin
 * rewards, cook times, tutorial flag, new/touched state, place time and a hint wheel counter.
 * Entries are keyed by recipe ID; the add, replace, hint and recipe-update methods all find
 * entries by matching that ID. GetOrderDetails hands out the list itself, so callers that change
 * it change the order directly.
 */
using System.Collections.Generic;
using StarChef;

namespace StarChef
{
  public class SCOrder
  {
    private List<SCDeliverableItem> mDeliverables; // List of everything that we have to cook!!

    private uint mAreaID;                     // Where we will be sent...
    private int mXpPoints;                    // How much Xp we will get...
    private int mCoinPoints;                  // How much Coins we will get...
    private bool mMarkedForTutorail;           // Can we play the tutorail with this order?

    private bool mIsNew;
    private int mMaxCookTime;
    private int mTotalCookTime;
    private double mOrderPlaceTime;

    private int mHintOrderWheelCount;

    /// <summary>
    /// A new order starts with no entries, zero rewards and cook times, no tutorial mark, and
    /// counts as new.
    /// </summary>
    public SCOrder (uint inAreaID)
    {
      mAreaID = inAreaID;
      mXpPoints = 0;
      mCoinPoints = 0;
      mDeliverables = new List<SCDeliverableItem>();
      mMarkedForTutorail = false;
      mIsNew = true;
      mMaxCookTime = 0;
      mTotalCookTime = 0;
      mOrderPlaceTime = 0.0;
      mHintOrderWheelCount = 0;
    }

    /// <summary>
    /// Entries whose recipe ID matches the incoming item's ID absorb its count, so adding a recipe
    /// already listed with count 2 plus one with count 3 leaves a single entry with 5. The incoming
    /// object is then not stored. The loop does not stop at the first match, so every matching
    /// entry gets the count added.
    /// </summary>
    public void AddToOrderList (SCDeliverableItem inDeliverableItem)
    {
      // Merge with an already listed food of the same recipe
      bool lAddToList = true;
      for (int i = 0; i < this.mDeliverables.Count; i++)
      {
        if (this.mDeliverables[i].mRecipeID == inDeliverableItem.mRecipeID)
        {
          this.mDeliverables[i].mCount += inDeliverableItem.mCount;
          lAddToList = false;
        }
      } // for i
      if (lAddToList)
      {
        this.mDeliverables.Add (inDeliverableItem);
      }
    }

    /// <summary>
    /// Renames every entry with the old ID. It does not merge into an entry that already has the
    /// new ID, so two entries may then share one recipe ID.
    /// </summary>
    public void ReplaceOrderItemWith (uint inRecipeId, uint inNewRecipeId)
    {
      for (int i = 0; i < this.mDeliverables.Count; i++)
      {
        if (this.mDeliverables[i].mRecipeID == inRecipeId)
        {
          this.mDeliverables[i].mRecipeID = inNewRecipeId;
        }
      } // for i
    }

    /// <summary>
    /// Each entry with this recipe keeps a per-item counter in its hint dictionary. The first call
    /// for an item stores 1, and later calls add one.
    /// </summary>
    public void AddToHintInfo (uint inRecipeId, int inItem)
    {
      for (int i = 0; i < mDeliverables.Count; i++)
      {
        if (mDeliverables[i].mRecipeID == inRecipeId)
        {
          if (mDeliverables[i].mItemHintInfos.ContainsKey (inItem))
          {
            mDeliverables[i].mItemHintInfos[inItem]++;
          }
          else
          {
            mDeliverables[i].mItemHintInfos.Add (inItem, 1);
          }
        }
      }
    }

    /// <summary>
    /// With several matching entries, the value from the last one holding the item wins. Returns 0
    /// when no entry has it.
    /// </summary>
    public int GetItemCountFromHintInfo (uint inRecipeId, int inItem)
    {
      int lReturnVal = 0;
      for (int i = 0; i < this.mDeliverables.Count; i++)
      {
        if (this.mDeliverables[i].mRecipeID == inRecipeId && this.mDeliverables[i].mItemHintInfos.ContainsKey (inItem))
        {
          lReturnVal = this.mDeliverables[i].mItemHintInfos[inItem];
        }
      }
      return lReturnVal;
    }

    public List<SCDeliverableItem> GetOrderDetails()
    {
      return mDeliverables;
    }

    /// <summary>
    /// Fills empty slots with the new recipe. Only entries whose count is 0 and whose recipe's
    /// first station equals the new recipe's first station are taken. Each such slot becomes the
    /// new recipe with count 1, and each one fires its own what's-new event.
    /// </summary>
    public void UpdateOrderWithNewRecipe (uint inRecipeId)
    {
      SCGameEntity lNewRecipe = SCGameEntityManager.Instance.GetGameEntity (inRecipeId);

      for (int j = 0; j < mDeliverables.Count; j++)
      {
        if (mDeliverables[j].mCount == 0)
        {
          SCGameEntity lOldRecipe = SCGameEntityManager.Instance.GetGameEntity (mDeliverables[j].mRecipeID);
          // Both station lists must be non-empty before index 0 is read.
          if (lNewRecipe.GetStations().Count > 0 && lOldRecipe.GetStations().Count > 0 && lNewRecipe.GetStations()[0] == lOldRecipe.GetStations()[0])
          {
            mDeliverables[j].mRecipeID = inRecipeId;
            mDeliverables[j].mCount = 1;

            // Looks up the entity again for the ID just assigned. The event is sent only when that
            // lookup returns non-null.
            SCGameEntity lRecipe = SCGameEntityManager.Instance.GetGameEntity (mDeliverables[j].mRecipeID);
            if (lRecipe != null)
            {
              SCEventManager.Instance.SendWhatsNewRecipeOrderEvent (lRecipe.GetEntityName(), false);
            }
          }
        }
      }
    }

    public void ChangeAreaTo (uint inAreaID)
    {
      this.mAreaID = inAreaID;
    }

    public uint GetAreaID ()
    {
      return this.mAreaID;
    }

    public int GetXpPoints ()
    {
      return this.mXpPoints;
    }

    public int GetCoinPoints ()
    {
      return this.mCoinPoints;
    }

    public int GetMaxCookTime ()
    {
      return this.mMaxCookTime;
    }

    public bool GetIsMarked ()
    {
      return this.mMarkedForTutorail;
    }

    public bool IsNew ()
    {
      return this.mIsNew;
    }

    public int GetTotalCookTime ()
    {
      return this.mTotalCookTime;
    }

    public void SetXpPoints (int inXp)
    {
      this.mXpPoints = inXp;
    }

    public void SetCoinPoints (int inCoins)
    {
      this.mCoinPoints = inCoins;
    }

    public void MarkedForTutorail (bool inVal)
    {
      this.mMarkedForTutorail = inVal;
    }

    public void SetMaxCookTime (int inVal)
    {
      this.mMaxCookTime = inVal;
    }

    public void SetTotalCookTime (int inVal)
    {
      this.mTotalCookTime = inVal;
    }

    public void SetAsNew (bool inVal)
    {
      this.mIsNew = inVal;
    }

    /// <summary>
    /// Same effect as SetAsNew(false).
    /// </summary>
    public void SetAsTouched()
    {
      this.mIsNew = false;
    }

    public double GetOrderPlaceTime()
    {
      return mOrderPlaceTime;
    }

    public void SetOrderPlaceTime (double inPlaceTime)
    {
      mOrderPlaceTime = inPlaceTime;
    }

    public int GetHintOrderWheelCount ()
    {
      return mHintOrderWheelCount;
    }

    /// <summary>
    /// Adds one per call. SetHintOrderWheelCount overwrites the value outright.
    /// </summary>
    public void AddToHintOrderWheelCount ()
    {
      mHintOrderWheelCount++;
    }

    public void SetHintOrderWheelCount (int inCount)
    {
      mHintOrderWheelCount = inCount;
    }
  }
}
