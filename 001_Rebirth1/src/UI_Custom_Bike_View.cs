/*
 * Shows a rotating 3D model of a bike. On entry, setData fills the icon and rarity and starts a
 * coroutine that writes the name with its generation, replaces any old model and waits for the new
 * one. Once CommonModel is set, Update spins it about its vertical axis each frame. onLeave
 * disposes it.
 */
using UnityEngine;
using System.Collections;

using Rebirth1;
using Rebirth1.Model;

public class UI_Custom_Bike_View : MenuContents
{
    /// <summary>
    /// The bike preview model.
    /// </summary>
    public const string MODEL_PREFAB = "Model/Bike/mbCommonModel2";

    [SerializeField]
    private UISprite iconBg;
    [SerializeField]
    private GameObject icon;
    [SerializeField]
    private GameObject isEquip;
    [SerializeField]
    private GameObject isProtect;
    [SerializeField]
    private GameObject isNew;
    [SerializeField]
    private GameObject[] rarity;
    [SerializeField]
    private UILabel name;
    [SerializeField]
    private GameObject modelRoot;
    [SerializeField]
    private AudioClip slideClip;

    /// <summary>
    /// Filled before entry. onEnter and the coroutine read it directly.
    /// </summary>
    public Bike SelectedBikeData;
    
    /// <summary>
    /// Null until the model coroutine's callback runs, which keeps Update idle until then.
    /// </summary>
    private mbCommonModel2 CommonModel;
    private float Speed;
    private bool IsPlayed;


    public override void onEnter(CompleteEventHandler handler)
    {
        setData(SelectedBikeData);
    }


    public override void onLeave(CompleteEventHandler handler)
    {
        if(CommonModel != null)
        {
            // Disposes the model so it does not remain under modelRoot after the screen closes.
            Destroy(CommonModel.gameObject);
            CommonModel = null;
        }

        handler();
    }


    void Update()
    {
        if(CommonModel == null)
        {
            return;
        }

        // Speed is degrees per second scaled by frame time, so 30 turns the model once every 12
        // seconds.
        CommonModel.transform.eulerAngles += new Vector3(0, Time.deltaTime * Speed, 0);
    }



    private void setData(Bike bike)
    {
        icon.GetComponent<UI_Icon>().setData(bike);

        int index = (int)bike.Rarity;
        for (int i = 0; i < rarity.Length; i++)
        {
            rarity[i].SetActive(i == index);
        }

        // The coroutine runs over later frames. Speed and IsPlayed are set right after it starts,
        // before any model exists.
        StartCoroutine(createModel());

        Speed = 30f;
        IsPlayed = false;
    }


    private IEnumerator createModel()
    {
        name.text = SelectedBikeData.Name;

        // 一桁の時は「０」にしてる
        // バイスタンプは絶対０じゃないので大丈夫なのです
        if (SelectedBikeData.Quality.ToString().Length < 2)
        {
            // Quality 7 appends " Gen０7", and quality 12 appends " Gen12".
            name.text += " " + "Gen" + "０" + SelectedBikeData.Quality.ToString();
        }
        else
        {
            name.text += " " + "Gen" + SelectedBikeData.Quality.ToString();
        }

        // Removes a model from an earlier run, so only one exists under modelRoot.
        if (CommonModel != null)
        {
            Destroy(CommonModel.gameObject);
            CommonModel = null;
        }

        // Waits until the model is built. The callback stores it in CommonModel, which starts the
        // rotation in Update.
        yield return StartCoroutine(
            SelectedBikeData.CreateModelObject(
                modelRoot.transform,
                mbCommonModel2.ModelType.INGAME,
                (model) => CommonModel = model));

        if (CommonModel.modelBaseObject != null)
        {
            // Doubles the model's scale on every axis when a base object exists.
            CommonModel.modelBaseObject.transform.localScale = Vector3.one * 2f;
        }
    }


    public void onClick_Back()
    {
        MenuController.Instance.popMenuStack(MenuController.Menu_Custom_Bike_Selected);
    }
}
