using UnityEngine;



/// <summary>
/// Shows another user's name, level, description, icon and last login.
/// </summary>
public class UI_OtherUser : MonoBehaviour {

    [SerializeField] GameObject name;
    [SerializeField] public GameObject level;
    [SerializeField] GameObject description;
    [SerializeField] GameObject userIcon;
    [SerializeField] GameObject LastLogin;
    GameObject Target { get; set; }
    gv.OtherUser OtherUser { get; set; }

    }
