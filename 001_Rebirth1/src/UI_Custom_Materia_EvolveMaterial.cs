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

    public Materia BaseMateria { set { baseMateria = value; } }
    public Materia AddMateria { set { addMateria = value; } }
    private bool IsRunDirection { set { isRunDirection = value; } }
    private GameObject DirectionObject { set { directionObject = value; } }
    private Stopwatch DirectionStopwatch { set { directionStopwatch = value; } }

    public override void onEnter(CompleteEventHandler handler)
    {
        createCommonObject();

        SoundSystem.play(0, Ch.SE_SETTING_NORMAL);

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
        request.Excute(GameState.HttpRequester, this);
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
        // Registered before any list item exists, so every item built by onGetMateriaList routes
        // its clicks here.
        createMateriaListener(onClick_MateriaEvolveMaterialItem);
    }
    

    public void onGetMateriaList(List<Materia> list) {
        createMateriaItem(evolveMaterialParent, list, Materia.SelectedFunction.SELECT_GATCHA_EXCHANGE);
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
        message("Old " + baseMateria.masterMateria.name + " transform to new Dimension."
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
        EvolveMateriaRequest request = new EvolveMateriaRequest();
        // Sends the base materia and one material, both by Id.
        request.StealthBaseMateria(baseMateria.Id);
        request.StealthMaterials(addMateria.Id);

        request.Excute(GameState.HttpRequester, this);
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

        this.IsRunDirection = true;
        this.DirectionObject = ResourceLoader.SpawnObject(Res.prefabs.UI._100_Commons.Composition.UI_Composition, direction.transform);
        this.directionObject.transform.localPosition = new Vector3(0, 80f, 0f);
        // Uses the Evolution animation type, unlike the bike screens, which use Strengthen.
        this.directionObject.GetComponent<UI_Composition>().BeginDirection(UI_Composition.CompositionType.Evolution, isGreatSuccess);

        if (isGreatSuccess == true)
        {
            SoundSystem.playCompositionClip(0, Ch.COMPOSITION_MATERIA_GS);
        }
        else
        {
            SoundSystem.playCompositionClip(0, Ch.COMPOSITION_MATERIA);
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

        // Restores the stored user data before the result screen reads the materia.
        GameState.PopUserData();
        MenuController.Instance.getMenu<UI_Custom_Materia_ResultEvolve>(MenuController.Menu_Custom_Materia_ResultEvolve).SelectMateriaData = baseMateria;
        MenuController.Instance.getMenu<UI_Custom_Materia_ResultEvolve>(MenuController.Menu_Custom_Materia_ResultEvolve).ResultMateriaData = addMateria;
        MenuController.Instance.select(MenuController.Menu_Custom_Materia_ResultEvolve);
    }


    public void onEvolveMateriaFailed(int errorCode)
    {
        // NOT_MASTER, MAX_LEVEL_EXPIRE and NO_CHANGE_TO_NEXT keep their own messages. Every other
        // code becomes CANT_EVOLOVE.
        switch (errorCode)
        {
            case MateriaEvolveError.NOT_MASTER:
                CommonErrorHelper.execute(MateriaEvolveError.NOT_MASTER, Error);
                break;

            case MateriaEvolveError.MAX_LEVEL_EXPIRE:
                CommonErrorHelper.execute(MateriaEvolveError.MAX_LEVEL_EXPIRE, Error);
                break;

            case MateriaEvolveError.NO_CHANGE_TO_NEXT:
                CommonErrorHelper.execute(MateriaEvolveError.NO_CHANGE_TO_NEXT, Error);
                break;

            default:
                CommonErrorHelper.execute(MateriaEvolveError.CANT_EVOLOVE, Error);
                break;
        }
    }


    private void Error(CommonErrorHelper.Type type)
    {
    }
}
