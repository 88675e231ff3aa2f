using UnityEngine;
using System.Security.Cryptography;


/// <summary>
/// Has no members, and nothing here computes a hash.
/// </summary>
public class cMd5 {
}
