/*
 * Lists the materia that can be consumed to evolve the base materia, confirms the chosen one,
 * sends the evolve request and plays a timed composition animation before the result screen. The
 * list request asks for materia matching the base Id and marked for evolution. Clicks route
 * through the callback registered in createCommonObject. After startDirection sets the flag,
 * Update polls the stopwatch. endDirection clears the flag, restores user data and passes both
 * materia to the result screen.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Sys;

public class UI_Custom_Materia_EvolveMaterial : MenuContents, 
    IGetMateriaListListener, 
    EvolveMateriaListener.IEventListener
{
    [SerializeField]
    private GameObject scrollView;
    [SerializeField]
    private GameObject evolveMaterialParent;
    [SerializeField]
    private GameObject feverParent;
    [SerializeField]
    private GameObject direction;
    [SerializeField]
    private float directionSecond;

    /// <summary>
    /// The materia being evolved. It is set before entry and passed back on Back.
    /// </summary>
    private Materia baseMateria;
    /// <summary>
    /// The materia chosen from the list to be consumed.
    /// </summary>
    private Materia addMateria;

    private bool isRunDirection;
    private GameObject directionObject;
    private Stopwatch directionStopwatch;
    /// <summary>
    /// The materia the evolution made, as the server returned it.
    /// </summary>
    private Materia evolvedMateria;

    public Materia BaseMateria { set { baseMateria = value; } }
    public Materia AddMateria { set { addMateria = value; } }
    private bool IsRunDirection { set { isRunDirection = value; } }
    private GameObject DirectionObject { set { directionObject = value; } }
    private Stopwatch DirectionStopwatch { set { directionStopwatch = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();

        cSe.PlayOneShot(eSeId.DECIDE);

        // Without a base materia, no list is fetched.
        if (baseMateria == null)
        {
            return;
        }

        GetMateriaListRequest request = new GetMateriaListRequest();
        request.SetPageAmount("1,2,2");
        // Restricts the list to materia with the base's Id and asks for evolution candidates.
        request.same_materia_id = baseMateria.Id;
        request.for_evolution = true;
        request.send(onGetMateriaList, delegate(int errorType, string message, string errors) { CommonErrorHelper.execute(errorType, Error); });
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        destroyAllChilds(evolveMaterialParent);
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
            // directionSecond is in seconds against the stopwatch's milliseconds; 3 ends the
            // animation after 3000 ms.
            if (directionStopwatch.ElapsedMilliseconds > directionSecond * 1000)
            {
                endDirection();
            }
        }
    }

    private void createCommonObject()
    {
        CommonErrorHelper.CreateCommonErrorObjects(this.gameObject);
    }
    

    public void onGetMateriaList(List<Materia> list) {
        // One cell per materia other than the base; a tap comes back to onClick_MateriaEvolveMaterialItem.
        foreach (Materia materia in list)
        {
            if (materia.Id != baseMateria.Id)
            {
                UI_MateriaEvolveMaterialItem.create(gameObject, evolveMaterialParent, materia);
            }
        }
    }


    //戻るボタン
    public void onClick_Back()
    {
        MenuController.Instance.back();
    }


    //進化させるマテリアを選択したイベント通知
    public void onClick_MateriaEvolveMaterialItem(Materia materia)
    {
        addMateria = materia;
        
        // Shows a text message naming the base materia before the confirm dialog opens.
        message("Old " + baseMateria.Name + " transform to new Dimension."
                                                + System.Environment.NewLine
                                                + "Is it ok for you?",
                                                true,
                                                false,
                                                true);

        MessageBox.show(
            Message.CUSTOM_MATERIA_EVOLVE_CONFIRM_MESSAGE,
            Message.CUSTOM_MATERIA_EVOLVE_CONFIRM_DESCRIPTION,
            MessageBox.Kind.YesNo,
            i =>
            {
                // Only YES sends the request. Any other answer leaves the list open.
                if (i != MessageBox.Selected.Yes)
                {
                    return;
                }

                addMateria = materia;
                evolveMateria();
            });
    }


    private void evolveMateria()
    {
        // Sends the base materia and one material, both by Id.
        EvolveMateriaRequest.send(new EvolveMateriaListener(this), baseMateria, addMateria);
    }


    //マテリア進化を受け取ってくる
    public void onEvolveMateria(EvolveMateriaResponse response)
    {
        startDirection(response);
    }


    private void startDirection(EvolveMateriaResponse response)
    {
        // Any positive great_success count selects the great-success animation and sound.
        bool isGreatSuccess = (response.great_success > 0);
        this.evolvedMateria = response.EvolveMateria;

        this.IsRunDirection = true;
        this.DirectionObject = NGUITools.AddChild(direction, Resources.Load<GameObject>(Constants.ResourcePath.DIRECTION_EVOLUTION_MATERIA));
        this.directionObject.transform.localPosition = new Vector3(0, 80f, 0f);
        this.directionObject.GetComponent<DirectionEvolutionMateria>().setData(baseMateria, addMateria, response);

        if (isGreatSuccess == true)
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_MATERIA_GS);
        }
        else
        {
            cSe.PlayOneShot(eSeId.COMPOSITION_MATERIA);
        }

        // Hides the list during the animation so no second materia can be picked.
        scrollView.SetActive(false);

        this.DirectionStopwatch = new Stopwatch();
        this.directionStopwatch.Start();
    }


    private void endDirection()
    {
        // Cleared first, so Update calls this only once.
        this.IsRunDirection = false;

        // The result screen shows the evolved materia.
        MenuController.Instance.getMenu<UI_Custom_Materia_ResultEvolve>(MenuController.Menu_Custom_Materia_ResultEvolve).SelectMateriaData = baseMateria;
        MenuController.Instance.getMenu<UI_Custom_Materia_ResultEvolve>(MenuController.Menu_Custom_Materia_ResultEvolve).ResultMateriaData = evolvedMateria;
        MenuController.Instance.select(MenuController.Menu_Custom_Materia_ResultEvolve);
    }


    public void onEvolveMateriaFailed(int errorCode)
    {
        // A missing material, a materia that is no evolve target and a material that cannot be
        // spent keep their own messages. Every other code becomes the evolve failure.
        switch (errorCode)
        {
            case ErrorCode.Error_Materia_Evolve_Material_Info_Not_Exists:
                CommonErrorHelper.execute(ErrorCode.Error_Materia_Evolve_Material_Info_Not_Exists, Error);
                break;

            case ErrorCode.Error_Not_Target_Evolve_Materia:
                CommonErrorHelper.execute(ErrorCode.Error_Not_Target_Evolve_Materia, Error);
                break;

            case ErrorCode.Error_Materia_Evolve_Material_Not_Enough:
                CommonErrorHelper.execute(ErrorCode.Error_Materia_Evolve_Material_Not_Enough, Error);
                break;

            default:
                CommonErrorHelper.execute(ErrorCode.Error_Materia_Evolve_Failed, Error);
                break;
        }
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }


    /// <summary>
    /// Shows a text on the common information line; the flags the caller passes are not read.
    /// </summary>
    private void message(string text, params bool[] flags)
    {
        CommonInformation.Instance.changeCommonHelpMessage(text);
    }
}
