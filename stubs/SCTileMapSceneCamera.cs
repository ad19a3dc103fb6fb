// Stand-in for the engine-drawn half of SCTileMapScene: its camera, terrain and tutorial actions,
// each logging its call. MoveToPoint logs the point and calls its done selector.
using Neuron;
using UnityEngine;

namespace StarChef
{
    public partial class SCTileMapScene
    {
        public void CheckAndShowCateringBoard()
        {
            Debug.Log("SCTileMapScene.CheckAndShowCateringBoard");
        }

        public void CheckAndCreateDeliveryGuy()
        {
            Debug.Log("SCTileMapScene.CheckAndCreateDeliveryGuy");
        }

        public void CheckAndShowDailyLoginBox()
        {
            Debug.Log("SCTileMapScene.CheckAndShowDailyLoginBox");
        }

        public void CheckAndUnlockCommunityTruckPlot()
        {
            Debug.Log("SCTileMapScene.CheckAndUnlockCommunityTruckPlot");
        }

        public void CheckToCreateCommunityTruck()
        {
            Debug.Log("SCTileMapScene.CheckToCreateCommunityTruck");
        }

        public void CheckAndCreateCateringTruck()
        {
            Debug.Log("SCTileMapScene.CheckAndCreateCateringTruck");
        }

        public void CheckAndShowAcademyTutorial()
        {
            Debug.Log("SCTileMapScene.CheckAndShowAcademyTutorial");
        }

        public void PanToAcademyBuildingIfYetToUnlock()
        {
            Debug.Log("SCTileMapScene.PanToAcademyBuildingIfYetToUnlock");
        }

        public void CheckAndShowWorkshopTutorial()
        {
            Debug.Log("SCTileMapScene.CheckAndShowWorkshopTutorial");
        }

        public void PanToWorkshopBuildingIfYetToUnlock()
        {
            Debug.Log("SCTileMapScene.PanToWorkshopBuildingIfYetToUnlock");
        }

        public void CheckAndCallTutorialCallback()
        {
            Debug.Log("SCTileMapScene.CheckAndCallTutorialCallback");
        }

        public void ShowAllLockedTerrainForSale()
        {
            Debug.Log("SCTileMapScene.ShowAllLockedTerrainForSale");
        }

        public void ChefStoreItemsUpdated(object inItems)
        {
            Debug.Log("SCTileMapScene.ChefStoreItemsUpdated");
        }

        public void SceneMoveDone(object inParam)
        {
            Debug.Log("SCTileMapScene.SceneMoveDone");
        }

        public void ZoomInAnimating(bool inZoomIn, float inDuration)
        {
            Debug.Log("SCTileMapScene.ZoomInAnimating " + inZoomIn + " " + inDuration);
        }

        public void MoveToPoint(CPoint inPoint, CSelectorWithParam inDone)
        {
            Debug.Log("SCTileMapScene.MoveToPoint " + inPoint.x + ", " + inPoint.y);
            inDone(null);
        }
    }
}
