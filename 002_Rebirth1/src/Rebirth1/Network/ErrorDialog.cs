/*
 * Shows a message with a single OK button. createSimple builds a new GameObject and attaches this
 * component with the close callback, plus an mbAlertView with an empty title, the message and an
 * OK button. The press is registered by passing the object's name and "onButton" as strings, so
 * renaming either one breaks the link.
 */
using System;
using UnityEngine;

namespace Rebirth1.Network
{
    /// <summary>
    /// 通信エラーなどをプレイヤーに知らせる、OKボタンだけの簡易ダイアログ
    /// 表示はmbAlertViewが行い、OKが押されたら閉じてコールバックを呼ぶ
    /// </summary>
    public class ErrorDialog : MonoBehaviour
    {
        private Action onClose;

        public static void createSimple(string message, Action onClose)
        {
            GameObject obj = new GameObject("ErrorDialog");
            ErrorDialog dialog = obj.AddComponent<ErrorDialog>();
            dialog.onClose = onClose;

            mbAlertView view = obj.AddComponent<mbAlertView>();
            view.title = "";
            view.message = message;
            view.AddButton("OK");
            view.SetCallback(obj.name, "onButton");
        }

        /// <summary>
        /// mbAlertViewのボタンコールバック
        /// </summary>
        private void onButton(int index)
        {
            Destroy(gameObject);
            onClose();
        }
    }
}
