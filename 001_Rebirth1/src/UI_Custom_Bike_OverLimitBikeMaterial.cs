/*
 * Lists the bikes that can be fed into the selected bike's cap break, confirms the chosen one,
 * sends the over-limit request, and plays a timed composition animation before opening the result
 * screen. The list comes either cached on the selected bike or from a GetBikeList request, and
 * both paths end in onGetBikeList. After startDirection sets isRunDirection, Update polls a
 * stopwatch. endDirection clears the flag, restores user data and navigates, so the sequence runs
 * once per success reply.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Manager;
using Rebirth1.Sys;

public class UI_Custom_Bike_OverLimitBikeMaterial : MenuContents, GetBikeListListener.IEventListener, OverLimitBikeListener.IEventListener
{
    [SerializeField]
    private GameObject scrollView;
    [SerializeField]
    private GameObject bikeMaterialParent;
    [SerializeField]
    private GameObject feverParent;
    [SerializeField]
    private GameObject direction;
    [SerializeField]
    private float directionSecond;

    /// <summary>
    /// The base bike handed over by the previous screen. It is also passed back on Back and forward
    /// to the result screen.
    /// </summary>
    private Bike selecteBike;
    /// <summary>
    /// Set when a list item is clicked. The confirmed request reads it from this field.
    /// </summary>
    private Bike materialBike;

    private bool isRunDirection;
    private GameObject directionObject;
    private Stopwatch directionStopwatch;

    public Bike SelectedBikeData { set { selecteBike = value; } }
    private Bike MaterialBikeData { set { materialBike = value; } }
    private bool IsRunDirection { set { isRunDirection = value; } }
    private GameObject DirectionObject { set { directionObject = value; } }
    private Stopwatch DirectionStopwatch { set { directionStopwatch = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();
        scrollView.SetActive(true);

        // With no base bike, nothing is fetched and the list stays empty.
        if (selecteBike == null)
        {
            return;
        }

        // A cached material list skips the network round trip. Both branches feed the same list
        // builder.
        if (selecteBike.overLimitMaterialList == null)
        {
            GetBikeListRequest request = new GetBikeListRequest();
            request.over_limit_any_csv = true;
            request.has_live = true;
            request.page_amount = "1,1,2";            
            request.send(onGetBikeList, delegate(int errorType, string message, string errors) { onGetBikeListFailed(); });
        }
        else
        {
            onGetBikeList(selecteBike.overLimitMaterialList);
        }
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        destroyAllChilds(bikeMaterialParent);
        if (feverParent != null)
        {
            destroyAllChilds(feverParent);
        }

        handler();
    }


    void Update()
    {
        if (isRunDirection == true)
        {
            // directionSecond is in seconds and the stopwatch in milliseconds. A value of 2.5 ends
            // the animation on the first frame after 2500 ms have passed.
            if (directionStopwatch.ElapsedMilliseconds > directionSecond * 1000)
            {
                endDirection();
            }
        }
    }


    public void onGetBikeList(List<Bike> list)
    {
        // One cell per bike other than the base bike; a tap comes back to onClick_BikeMaterialItem.
        foreach (Bike bike in list)
        {
            if (bike.Id != selecteBike.Id)
            {
                UI_OverLimitBikeMaterialItem.create(gameObject, bikeMaterialParent, bike);
            }
        }
    }


    public void onGetBikeListFailed()
    {
        CommonErrorHelper.execute(ErrorCode.Error_Bike_Not_Exist, null);
    }


    //バイクコマンドの作成
    private void createCommonObject()
    {
        CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }


    //バイクマテリアルを選択した
    public void onClick_BikeMaterialItem(Bike materialBike)
    {
        // Stored before the dialog opens, because the confirm callback builds the request from
        // this field rather than from the argument.
        this.materialBike = materialBike;

        MessageBox.show(
            Message.CUSTOM_MATERIA_ENHANCE_CONFIRM_MESSAGE,
            Message.CUSTOM_DECOMPOSE_CONFIRM_DESCRIPTION,
            MessageBox.Kind.YesNo,
            overLimitConfirmBox);
    }


    private void overLimitBike()
    {
        // Sends the base bike and the single material bike, both by Id.
        OverLimitBikeRequest.send(new OverLimitBikeListener(this), selecteBike.Id, materialBike.Id);
    }


    //限界突破パラメータを受け取ってくる
    public void onOverLimitBike(OverLimitBikeResponse response)
    {
        startDirection(response);
    }


    private void startDirection(OverLimitBikeResponse response)
    {
        // Any positive great_success count selects the great-success animation and sound. Zero
        // selects the normal ones.
        bool isGreatSuccess = (response.great_success > 0);

        this.IsRunDirection = true;
        this.DirectionObject = NGUITools.AddChild(direction, Resources.Load<GameObject>(Constants.ResourcePath.DIRECTION_EVOLUTION_BIKE));
        // Places the animation 80 units above the direction anchor.
        this.directionObject.transform.localPosition = new Vector3(0, 80f, 0f);
        this.directionObject.GetComponent<DirectionEvolutionBike>().setData(selecteBike, materialBike, response);

        if (isGreatSuccess == true)
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_BIKE_GS);
        }
        else
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_BIKE);
        }

        // Hides the list during the animation so no second material can be picked.
        scrollView.SetActive(false);

        this.DirectionStopwatch = new Stopwatch();
        this.directionStopwatch.Start();
    }


    private void endDirection()
    {
        // The flag is cleared first so Update stops calling endDirection on later frames.
        this.IsRunDirection = false;

        // Restores the stored user data before the result screen reads the bike.
        selecteBike = ServerData.Instance.getBike(selecteBike.Id);
        MenuController.Instance.getMenu<UI_Custom_Bike_ResultOverLimit>(MenuController.Menu_Custom_Bike_ResultOverLimit).SelectedBikeData = selecteBike;
        MenuController.Instance.select(MenuController.Menu_Custom_Bike_ResultOverLimit);
    }


    public void onOverLimitBikeFailed(int errorCode)
    {
        // Only a bike already at its limit keeps its own message. Every other code is reported
        // as the over-limit failure.
        switch (errorCode)
        {
            case ErrorCode.Error_Strengthen_Bike_Limited:
                CommonErrorHelper.execute(ErrorCode.Error_Strengthen_Bike_Limited, Error);
                break;

            default:
                CommonErrorHelper.execute(ErrorCode.Error_Over_Limit_Bike_Failed, Error);
                break;
        }
    }


    public void onClick_Back()
    {
        MenuController.Instance.back();
    }


    private static void Error(CommonErrorHelper.Type type)
    {
    }


    private void overLimitConfirmBox(MessageBox.Selected selected)
    {
        // Any answer other than YES closes the dialog without sending a request.
        if (selected != MessageBox.Selected.Yes)
        {
            return;
        }

        overLimitBike();
    }


    private void ErrorAndBack(CommonErrorHelper.Type type)
    {
        onClick_Back();
    }
}
