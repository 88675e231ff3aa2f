using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using System;

namespace Rebirth1.Network
{
    /// <summary>
    /// 基底リクエストリスナー
    /// </summary>
    public abstract class DefaultRequestListener : DefaultHttpRequest.IEventListener
    {
        private bool disableNowLoading = false;
        private ResponseBase response = null;

        protected DefaultRequestListener()
        {
            this.disableNowLoading = false;
        }

        /// <summary>
        /// Called only when the client version matches, and Response is set to
        /// ResponseBase.Instance before it runs.
        /// </summary>
        protected abstract void success();

        /// <summary>
        /// Gets the server code for every error except communication failures and
        /// INVALID_CLIENT_VERSION, which go to complete() instead.
        /// </summary>
        protected abstract void error(int errorCode);

        protected bool DisableNowLoading { set { disableNowLoading = value; } }
        /// <summary>
        /// On success this holds ResponseBase.Instance; on error it holds what ErrorResponse.Create
        /// returned.
        /// </summary>
        protected ResponseBase Response { set { response = value; } get { return response; } }

        public void onStart()
        {
        }

        public virtual void onProgress(float progress)
        {
            UnityEngine.Debug.LogWarning("「progress：」" + progress);
        }

        /// <summary>
        /// The response is built first. A version mismatch then skips success() and calls only
        /// complete(), with no error code passed on.
        /// </summary>
        public virtual void onSuccess(DefaultHttpRequest.DefaultField field, Dictionary<string, object> result)
        {
            // レスポンスからビューモデル生成
            var data = ResponseBase.Create(this, field.Time, result);

            // クライアントバージョンに誤りが無い場合はデータ加工へ
            if (data.Client.Version == field.Version)
            {
                // ビューモデルをレスポンスに変換
                this.response = ResponseBase.Instance;

                // 正常(200)はレスポンスの正常時処理、それ以外はエラー処理を経て成功・エラーメソッドへ
                if (field.Code == 200)
                {
                    this.response.success(onComplete, field, result);
                }
                else
                {
                    this.response.error(onComplete, field.Code);
                }
                // おわり
                return;
            }

            // 強制終了
            complete();
        }

        /// <summary>
        /// Order of checks: any other coded error goes to error() with no dialog.
        /// INVALID_CLIENT_VERSION calls complete() with no dialog. Communication errors, or a
        /// result that is not an ErrorResponse, call complete() and then show the message dialog.
        /// </summary>
        public virtual void onError(HttpResponse response)
        {
            // レスポンスを置き換える
            this.response = ErrorResponse.Create(response.Error);

            // エラーメソッドへ
            if (this.response is ErrorResponse)
            {
                // エラーコードのチェック
                if ((this.response as ErrorResponse).getError().Code != ErrorResponse.ErrorCode.COMMUNICATION)
                {
                    // エラー処理を行う固有エラーがあるか
                    if ((this.response as ErrorResponse).getCode() != (int)ErrorCode.INVALID_CLIENT_VERSION)
                    {
                        // 利用規約バージョンエラーはエラー処理の方法が違う.
                        error((int)(this.response as ErrorResponse).getCode());
                        return;
                    }
                    else
                    {
                        // 通信強制終了処理
                        complete();
                        // No dialog on this path; complete() alone ends the request.
                        return;
                    }
                }
            }

            // 強制終了
            complete();

            // エラー表示
            ErrorDialog.createSimple(response.getMessage(), () =>
            {
            });
        }

        /// <summary>
        /// 強制終了
        /// </summary>
        protected virtual void complete()
        {
        }

        private void onCheck()
        {
        }

        /// <summary>
        /// レスポンス処理の完了通知(messageはnullなら正常、それ以外はエラーコード)
        /// メンテナンス(503)とアップデート(380)はプレイヤーに知らせてからエラーメソッドへ
        /// </summary>
        private void onComplete(string message)
        {
            if (message == null)
            {
                success();
                // 通信が済んだら定期通信(キープアライブ)の時間を測り直す
                if (RegularHttpRequest.Instance != null)
                {
                    RegularHttpRequest.Instance.resume(true);
                }
                return;
            }
            int errorCode = int.Parse(message);
            if (errorCode == 503 || errorCode == 380)
            {
                ErrorDialog.createSimple((errorCode == 503) ? "ただいまメンテナンス中です" : "新しいバージョンのアプリをダウンロードしてください", () =>
                {
                });
            }
            error(errorCode);
        }
    }
}
