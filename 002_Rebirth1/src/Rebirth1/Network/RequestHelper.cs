using System.Collections;
using System.Collections.Generic;
using JsonFx.Json;
using Rebirth1.Model;

namespace Rebirth1.Network
{
	/// <summary>
	/// Static entry points for server calls. Each method builds a new request object per call,
	/// sends it and forwards the outcome to the listener. Results are passed as returned. Errors
	/// are passed as the triple of error type, message and error details. No state is kept on this
	/// class between calls.
	/// </summary>
	public class RequestHelper
	{

		/// <summary>
		/// Only delegates to UseCrystalRequest. Nothing here orders create against
		/// truncateDefaultTable, so the caller decides the sequence.
		/// </summary>
		static public void createDefaultTable ()
		{
			UseCrystalRequest.create ();
		}

		static public void truncateDefaultTable ()
		{
			UseCrystalRequest.truncate ();
		}

		/// <summary>
		/// Pass-through to RebirthApp.updateTables. The callback is handed on unchanged, not
		/// wrapped.
		/// </summary>
		static public void updateTables (
            Dictionary<string, object> tables, CommitBarrier.CompleteCallback callback) {
			RebirthApp.updateTables (tables, callback);
		}

		/// <summary>
		/// The request's callbacks carry no arguments, so the listener learns only success or
		/// failure, never an error type or message.
		/// </summary>
		static public void getAssetBundles (LaunchListener.IEventListener listener)
		{
			GetAssetBundlesRequest request = new GetAssetBundlesRequest ();
			request.send (
				delegate() {
					listener.onSuccess ();
				} ,
				delegate() {
					listener.onFailed ();
				});
		}

		/**
		 * ログイン後アプリ起動処理を追加。
         * UDID認証を追加した(#4919)
		 */
		static public void login (LoginListener.IEventListener listener)
		{
			// Login runs in stages: config fetch, app version check, launch request, then one or
			// two login requests. Each stage starts only from the previous stage's success
			// callback, so the order is fixed. Any stage's error goes straight to
			// listener.onFailed and stops the chain.
			GetConfigRequest request = new GetConfigRequest ();
			request.send ( 
			delegate(Config resurlt) {
				// The config is stored in ConfigManager before it is checked, so later stages and
				// other code read the object from this response.
				ConfigManager configManager = ConfigManager.getInstance ();
				configManager.setConfig (resurlt);

				// A null config comes with no server error to forward, so the failure is reported
				// as type 0 with an empty message and empty details.
				if (resurlt == null) {
					listener.onFailed (0, "", "");
				} else if (!resurlt.isValidAppVersion ()) {
					// A config that rejects this app version ends login here. No launch or login
					// request is sent, and the listener gets onUpdateRequired instead of onFailed.
					listener.onUpdateRequired ();
				} else {
					// The launch request is only made with a valid config. Both login paths start
					// from its success callback.
					LaunchRequest.get (resurlt, delegate() {
						bool isSaveUdid = false;
						// The platform is chosen from GameStates: a value ending in "google" uses
						// the Google check, and every other value uses the iOS check.
						if (GameStates.endsWith ("google")) {
							isSaveUdid = UdidManager.isSaveUdidForGoogle();
						} else {
							isSaveUdid = UdidManager.isSaveUdidForIos();
						}

						// UDID保存チェック
						if (isSaveUdid) {
							// UDID already saved: a single login is sent with the last argument
							// true. Its success resets user state and then tells the listener.
							LoginRequest.send (resurlt, delegate() {
								// User state is reset before onSuccess, so the listener already
								// sees the reset state when it is called.
								UserManager.getInstance().resetUserState();
								listener.onSuccess ();
							}, delegate (int errorType, string message, string errors) {
									listener.onFailed (errorType, message, errors);
							}, true);
						} else {
							// UDID保存なしの場合
							LoginRequest.send (resurlt, delegate() {
								// User state is reset after this first login whether or not a
								// second login follows.
								UserManager.getInstance().resetUserState();

								// UDID保存チェック
								bool isSaveUdidSecond = false;
								// The same platform check is repeated after the first login. A
								// second login is sent only if the check now passes.
								if (GameStates.endsWith ("google")) {
									isSaveUdidSecond = UdidManager.isSaveUdidForGoogle();
								} else {
									isSaveUdidSecond = UdidManager.isSaveUdidForIos();
								}
								
								if (isSaveUdidSecond) {
									// The second login uses true, as in the saved-UDID path, and
									// only its success reaches listener.onSuccess.
									LoginRequest.send (resurlt, delegate() {
										UserManager.getInstance().resetUserState();
										listener.onSuccess ();
									}, delegate (int errorType, string message, string errors) {
											listener.onFailed (errorType, message, errors);
									}, true);
								} else {
									// 前回ログイン時にエラーがあった場合
									// loginが確実にエラーになるので、強制的にupdateRequiredにする
									listener.onFailed(ErrorType.UPDATE_REQUIRED, "アプリバージョンが更新されています", "update_rp");
								}
							}, delegate (int errorType, string message, string errors) {
									// Errors from the first login are forwarded unchanged, and no
									// second check is made.
									listener.onFailed (errorType, message, errors);
							}, false);
						}
					}, delegate (int errorType, string message, string errors) {
						// Launch request errors are forwarded unchanged, and no login is
						// attempted.
						listener.onFailed (errorType, message, errors);
					});
				}
			} ,
			delegate(int errorType, string message, string errors) {
				// Config fetch errors are forwarded unchanged. The version check and launch never
				// run.
				listener.onFailed (errorType, message, errors);
			});
		}

		/// <summary>
		/// A config is fetched first and passed to GetSupportPageUrlRequest.create. A config error
		/// reaches the listener with the error triple. A URL step failure reaches it with no
		/// arguments.
		/// </summary>
		static public void getSupportPageUrl (GetSupportPageUrlListener.IEventListener listener)
		{
			GetConfigRequest request = new GetConfigRequest ();
			request.send (
				delegate(Config resurlt) {
					GetSupportPageUrlRequest.create (resurlt, 
						delegate() {
							listener.onSuccess ();
						} ,
						delegate() {
							listener.onFailed ();
						});
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ユーザー作成
		 */
		static public void createCharacter (CreateCharacterListener.IEventListener listener,
                                            string name)
		{

			// On success the returned User is stored in UserManager before the listener is told,
			// so the listener can read it from there.
			CreateCharacterRequest request = new CreateCharacterRequest ();
			request.send (name ,
				delegate(User result) {
					UserManager.getInstance().setUser(result);
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * ガチャ武器
		 */
		static public void createWeapon (CreateWeaponListener.IEventListener listener,
                                         UnlockWeapon weapon)
		{
			// The created Weapon is passed to the listener only. Nothing is stored here.
			CreateWeaponRequest request = new CreateWeaponRequest ();
			request.send (weapon,
				delegate(Weapon result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * 武器分解
		 */
		static public void DecomposeWeapon (DecomposeWeaponListener.IEventListener listener,
                                            Weapon weapon)
		{
			// Success carries no data. Any refresh of the local weapon list is up to the listener.
			DecomposeWeaponRequest request = new DecomposeWeaponRequest ();
			request.send (weapon,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ガチャバイク
		 */
		static public void createNewBike (CreateBikeListener.IEventListener listener,
                                          UnlockBike bike)
		{
			// The created Bike is passed to the listener only. Nothing is stored here.
			CreateBikeRequest request = new CreateBikeRequest ();
			request.send (bike,
				delegate(Bike result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * バイク分解
		 */
		static public void DecomposeBike (DecomposeBikeListener.IEventListener listener,
                                          Bike bike)
		{
			DecomposeBikeRequest request = new DecomposeBikeRequest ();
			request.send (bike,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * アライブ
		 */
		static public void keepAlive (KeepAliveListener.IEventListener listener)
		{
			// Keep-alive needs a config fetch first. A config fetch error goes to onFailed with
			// full details.
			GetConfigRequest request = new GetConfigRequest ();
			request.send ( 
				delegate(Config config) {
					KeepAliveRequest.create (
						delegate() {
							listener.onSuccess ();
						} ,
						delegate(int errorType, string message, string errors) {
							// Only DIFFERENT_DEVICE is reported through onFailed with details.
							// Every other keep-alive error goes to onKeepAliveFailed, which
							// receives no error information.
							if (errorType == ErrorType.DIFFERENT_DEVICE) {
								listener.onFailed (errorType, message, errors);
							} else {
								listener.onKeepAliveFailed ();
							}
						});
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/* 
		 * 開催中イベント一覧
		 */
		static public void getEventInfoList (GetEventInfoListListener.IEventListener listener)
		{
			GetEventInfoListRequest request = new GetEventInfoListRequest ();
			request.send (
				delegate(List<EventInfo> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/// <summary>
		/// Same request type as getEventInfoList, but sent with a mission category. Both report to
		/// the same listener type.
		/// </summary>
		static public void getEventInfoListByMissionCategory (
            GetEventInfoListListener.IEventListener listener, GameEnum.MissionCategory missionCategory)
        {
			GetEventInfoListRequest request = new GetEventInfoListRequest ();
			request.send (missionCategory,
				delegate(List<EventInfo> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * お知らせ一覧
		 */
		static public void getInformationList (GetInformationListListener.IEventListener listener)
		{
			GetInformationListRequest request = new GetInformationListRequest ();
			request.send (
				delegate(List<Information> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getUserData (GetUserDataListener.IEventListener listener)
		{
			GetUserDataRequest request = new GetUserDataRequest ();
			request.send (
              delegate(List<object> result) {
                  // The result list holds the weapons, the bikes and the user base.
                  listener.onSuccess ((gv.User)ResponseBase.convert (result[2], typeof(gv.User)),
                                      (List<Weapon>)ResponseBase.convert (result[0], typeof(List<Weapon>)),
                                      (List<Bike>)ResponseBase.convert (result[1], typeof(List<Bike>)));
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		
		//ユーザーアイコン一覧
		static public void getUserIconList (GetUserIconListListener.IEventListener listener)
		{
			GetUserIconListRequest request = new GetUserIconListRequest ();
			request.send (
				delegate(List<UserIcon> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		//装備
		static public void changeEquipUserIcon (ChangeEquipUserIconListener.IEventListener listener,
                                                UserIcon icon)
		{
			// Sends the icon itself. changeUserIcon below uses a different request type for icon
			// changes.
			ChangeUserIconRequest request = new ChangeUserIconRequest ();
			request.send (icon,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 衣装一覧
		 */
		static public void getUserCostumeList (GetUserCostumeListListener.IEventListener listener)
		{
			GetUserCostumeListRequest request = new GetUserCostumeListRequest ();
			request.send (
				delegate(List<Costume> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		} 

		static public void getUserCostume (GetUserCostumeListener.IEventListener listener, string id)
		{
			GetUserCostumeRequest request = new GetUserCostumeRequest ();
			// The listener receives the Costume returned for the id, not a cached copy.
			request.send (id,
              delegate(Costume result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		} 
		
		/// <summary>
		/// Takes a GetUserDataListener and reports success through its onSuccess with no arguments.
		/// </summary>
		static public void changeCostume (GetUserDataListener.IEventListener listener,
                                          Costume costume)
		{
			ChangeCostumeRequest request = new ChangeCostumeRequest ();
			request.send (costume,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		} 
		/// <summary>
		/// Overload chosen by the listener's static type. A GetUserDataListener is told through
		/// onSuccess.
		/// </summary>
		static public void changeUserIcon (GetUserDataListener.IEventListener listener,
                                           UserIcon userIcon)
		{
			ChangeUserIconRequest request = new ChangeUserIconRequest ();
			request.send (userIcon,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		//アイコンの変更
		static public void changeUserIcon (ChangeUserIconListener.IEventListener listener,
                                           UserIcon userIcon)
		{
			// With a ChangeUserIconListener the same request reports success through
			// onChangeSuccess instead of onSuccess.
			ChangeUserIconRequest request = new ChangeUserIconRequest ();
			request.send (userIcon,
				delegate() {
					listener.onChangeSuccess ();
				} ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		//ユーザーネームの変更
		static public void changeName (ChangeNameListener.IEventListener listener, string name)
		{
			ChangeNameRequest request = new ChangeNameRequest ();
			request.send (name,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void changeSelfIntroduction (ChangeSelfIntroductionListener.IEventListener listener, string introduction)
		{
			ChangeSelfIntroductionRequest request = new ChangeSelfIntroductionRequest();
			// The text is passed as given. No length or content check is made here.
			request.send(introduction, delegate() {
				listener.onSuccess ();
			},
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		static public void changeNationality(ChangeNationalityListener.IEventListener listener, string nationalityId)
		{
			ChangeNationalityRequest request = new ChangeNationalityRequest();
			// nationalityId is passed as given. getNationalityList supplies the available entries.
			request.send(nationalityId, delegate() {
				listener.onSuccess ();
			},
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		/*
		 * クリスタル消費
		 */
		static public void useCrystal (UseCrystalListener.IEventListener listener,
                                       GameEnum.Shop purpose)
		{
			// The purpose is a GameEnum.Shop value, and the same request class also backs
			// createDefaultTable and truncateDefaultTable.
			UseCrystalRequest request = new UseCrystalRequest ();
			request.send (purpose,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 誕生日
		 */
		static public void setBirthday (SetBirthdayListener.IEventListener listener,
                                        int year, int month)
		{
			SetBirthdayRequest request = new SetBirthdayRequest ();
			// Only year and month are sent. There is no day argument.
			request.send (year, month,
				delegate() {
					ConfigManager configManager = ConfigManager.getInstance ();
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * デベロッパーペイロード
		 */
		static public void getDeveloperPayload (GetDeveloperPayloadListener.IEventListener listener,
                                                string productId)
		{

			GetDeveloperPayloadRequest request = new GetDeveloperPayloadRequest ();
			// The payload string from the server is passed to the listener unchanged.
			request.send (productId,
              delegate(string result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		/*
		 * 商品一覧
		 */
		static public void getProductList (IGetProductListListener listener)
		{
			GetShopItemListRequest request = new GetShopItemListRequest ();
			request.send (
				delegate(List<ShopItem> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * レシート送信
		 */
		static public void sendReceipt (SendReceiptListener.IEventListener listener, string productId, 
                                        string receipt, string purchaseInfo, string signature)
		{
			SendReceiptRequest request = new SendReceiptRequest ();
			// All four purchase strings are forwarded in this order. Success carries no data.
			request.send (productId, receipt, purchaseInfo, signature,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void changeEquipWeapon (ChangeEquipWeaponListener.IEventListener listener,
                                              Weapon weapon)
		{
			ChangeEquipWeaponRequest request = new ChangeEquipWeaponRequest ();
			request.send (weapon,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
                });
		}

		/*
		 * マテリアルリスト
		 */
		static public void getMaterialList (GetMaterialListListener.IEventListener listener)
		{
			GetMaterialListRequest request = new GetMaterialListRequest ();
			request.send (
				delegate(List<Item> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * マテリアル
		 */
		static public void getMaterial (IGetMaterialListener.IEventListener listener, string serialId)
		{
			GetMaterialRequest request = new GetMaterialRequest ();
			request.send (serialId,
              delegate(Item result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		/*
		 * マテリアル入手方法取得
		 */
		static public void getWayOfTakeMaterialList (IGetWayOfTakeMaterialListListener.IEventListener listener, 
                                                     string itemId)
		{
			GetWayOfTakeMaterialListRequest request = new GetWayOfTakeMaterialListRequest ();
			request.send (
				itemId,
				delegate(List<WayOfTakeMaterial> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 獲得済みバイク一覧
		 */
		static public void getUnlockBikeList (GetUnlockBikeListListener.IEventListener listener)
		{
			GetUnlockBikeListRequest request = new GetUnlockBikeListRequest ();
			request.send (
				delegate(List<UnlockBike> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 獲得済み武器一覧
		 */
		static public void getUnlockWeaponList (GetUnlockWeaponListListener.IEventListener listener)
		{
			GetUnlockWeaponListRequest request = new GetUnlockWeaponListRequest ();
			request.send (
				delegate(List<UnlockWeapon> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
        }
        
		/*
		 * マテリア
		 */
		static public void getMateria (IGetMateriaListener listener, string serialId)
		{
			GetMateriaRequest request = new GetMateriaRequest ();
			request.send (serialId,
              delegate(Materia result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		/*
		 * マテリアリスト
		 */
		static public void getMateriaList (IGetMateriaListListener listener)
		{
			GetMateriaListRequest request = new GetMateriaListRequest ();
			request.send (
				delegate(List<Materia> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/// <summary>
		/// Overloads of getMateriaList send nothing, a list of ids, or a single id. All report to
		/// the same listener type, so the listener cannot tell which form was used.
		/// </summary>
		static public void getMateriaList (IGetMateriaListListener listener, List<string> materiaIdList)
		{
			GetMateriaListRequest request = new GetMateriaListRequest ();
			request.send (materiaIdList,
              delegate(List<Materia> result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		/*
		 * 未装備マテリアル取得
		 */
		static public void getUnEquipMateriaList (IGetUnEquipMateriaListListener listener)
		{
			GetUnEquipMateriaListRequest request = new GetUnEquipMateriaListRequest ();
			request.send (
				delegate(List<Materia> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
        }
        
		static public void getMateriaList (IGetMateriaListListener listener, string materiaId)
		{
			GetMateriaListRequest request = new GetMateriaListRequest ();
			request.send (
				materiaId,
				delegate(List<Materia> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 同種マテリア一覧
		 */
		static public void getSameMateriaList (IGetMateriaListListener listener,
                                               Materia baseMateria)
		{
			// The base materia is sent, and similar materia come back through the same listener
			// type as getMateriaList.
			GetSameMateriaListRequest request = new GetSameMateriaListRequest ();
			request.send (
				baseMateria,
				delegate(List<Materia> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * マテリアライブラリ取得
		 */
		static public void getMateriaLibrary (GetMateriaLibraryListener.IEventListener listener)
		{
			GetMateriaLibraryRequest request = new GetMateriaLibraryRequest ();
			request.send (
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * マテリア進化
		 */
		static public void evolveMateria (EvolveMateriaListener.IEventListener listener,
                                          Materia materia1 , Materia materia2) 
		{
			EvolveMateriaRequest request = new EvolveMateriaRequest ();
			// The order of materia1 and materia2 is kept when sending. The listener receives the
			// resulting Materia.
			request.send (materia1 , materia2,
				delegate(Materia matria) {
					listener.onSuccess (matria);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType , message, errors);
				});
		}

		/*
		 * マテリア売却
		 */
		static public void sellMateria (SellMateriaListener.IEventListener listener,
                                        List<Materia> sellMateriaList) 
		{
            SellMateriaRequest request = new SellMateriaRequest ();
            // The int result from the server is forwarded unchanged to the listener.
            request.send (sellMateriaList,
				delegate(int result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 素材売却
		 */
		static public void sellMaterial (SellMaterialListener.IEventListener listener,
                                         List<SellMaterialRequest.SellMaterial> sellMaterials) 
		{
            SellMaterialRequest request = new SellMaterialRequest ();
            request.send (sellMaterials,
				delegate(int result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * マテリア装備
		 */
		static public void changeEquipMateria (ChangeEquipMateriaListener.IEventListener listener,
                                               string userWeaponId, List<Materia> list)
		{
			ChangeEquipMateriaRequest request = new ChangeEquipMateriaRequest ();
			// The weapon is identified by id, not by object. The listener receives the Weapon
			// returned after the change.
			request.send (userWeaponId , list,
              delegate(Weapon weapon) {
                  listener.onSuccess (weapon);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		/*
		 * マテリア保護状態更新
		 */
		static public void changeProtectedMateria (ChangeProtectedMateriaListener.IEventListener listener, Materia targetMateria)
		{
			ChangeProtectedMateriaRequest request = new ChangeProtectedMateriaRequest ();
			request.send (targetMateria,delegate() {
				listener.onSuccess ();
			} ,
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		static public void strengthenMateria (StrengthenMateriaListener.IEventListener listener,
                                              Materia strengthenMateria, List<Materia> materias)
		{
			StrengthenMateriaRequest request = new StrengthenMateriaRequest ();
			// The target comes first, followed by the list of materia sent with it.
			request.send (strengthenMateria, materias, 
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getWeapon (GetWeaponListener.IEventListener listener, string id)
		{
			GetWeaponRequest request = new GetWeaponRequest ();
			request.send 
				(
				id,
				delegate(Weapon result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getWeaponList (GetWeaponListListener.IEventListener listener)
		{
			GetWeaponListRequest request = new GetWeaponListRequest ();
			request.send (
				delegate(List<Weapon> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/// <summary>
		/// The id overload uses the same request and listener as the full list, so results arrive
		/// as a list even for one id.
		/// </summary>
		static public void getWeaponList (GetWeaponListListener.IEventListener listener, int listType)
		{
			GetWeaponListRequest request = new GetWeaponListRequest ();
			request.send (listType,
				delegate(List<Weapon> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getWeaponList (GetWeaponListListener.IEventListener listener, string weaponId)
		{
			GetWeaponListRequest request = new GetWeaponListRequest ();
			request.send (weaponId,
				delegate(List<Weapon> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 強化
		 * 強化成功したらサーバー上で強化後のWeaponを更新して600返す
		 * 600が返ってきたら、取得し直して端末上のデータを強化後の状態に更新する
		 */
		static public void strengthenWeapon (StrengthenWeaponListener.IEventListener listener,
                                             Weapon strengthenWeapon)
		{
			StrengthenWeaponRequest request = new StrengthenWeaponRequest ();
			// Success carries no data, so the listener must fetch the weapon again to see the
			// strengthened state.
			request.send (strengthenWeapon, 
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void changeFavoriteWeapon (ChangeFavoriteWeaponListener.IEventListener listener, Weapon targetWeapon)
		{
			ChangeFavoriteWeaponRequest request = new ChangeFavoriteWeaponRequest ();
			request.send (targetWeapon,delegate() {
				listener.onSuccess ();
			},
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		static public void overLimitWeapon (OverLimitWeaponListener.IEventListener listener,
                                            string overLimitWeaponId, string materialWeaponId)
		{
			OverLimitWeaponRequest request = new OverLimitWeaponRequest ();
			// The weapon to raise comes first and the material weapon second. Swapping them
			// changes the request.
			request.send (overLimitWeaponId , materialWeaponId,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * BIKE
		 */ 

		static public void getBikeList (GetBikeListListener.IEventListener listener)
		{
			GetBikeListRequest request = new GetBikeListRequest ();
			request.send (
				delegate(List<Bike> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 指定IDのバイクの内容を取得する
		 */
		static public void getBikeList (GetBikeListListener.IEventListener listener, string bikeId)
		{
			// The id overload still delivers a List<Bike> to the same onSuccess as the full list.
			GetBikeListRequest request = new GetBikeListRequest ();
			request.send (
				bikeId,
				delegate(List<Bike> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getSameBikeList (GetBikeListListener.IEventListener listener,
                                            Bike baseBike)
		{
			// Results go to the same GetBikeListListener as getBikeList, so the listener cannot
			// tell the two calls apart.
			GetSameBikeListRequest request = new GetSameBikeListRequest ();
			request.send (
				baseBike,
				delegate(List<Bike> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getBike (GetBikeListener.IEventListener listener, string id)
		{
			GetBikeRequest request = new GetBikeRequest ();
			request.send 
				(
				id,
				delegate(Bike result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		static public void changeEquipBike (ChangeEquipBikeListener.IEventListener listener,
                                            Bike equipBike)
		{
			ChangeEquipBikeRequest request = new ChangeEquipBikeRequest ();
			request.send (equipBike,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void strengthenBike (StrengthenBikeListener.IEventListener listener,
                                           Bike strengthenBike)
		{
			StrengthenBikeRequest request = new StrengthenBikeRequest ();
			// Success carries no data. The strengthened bike must be fetched again by the caller.
			request.send (strengthenBike, 
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void changeFavoriteBike (ChangeFavoriteBikeListener.IEventListener listener, 
                                               Bike targetBike)
		{
			ChangeFavoriteBikeRequest request = new ChangeFavoriteBikeRequest ();
			request.send (targetBike,delegate() {
				listener.onSuccess ();
			},
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		static public void overLimitBike (OverLimitBikeListener.IEventListener listener, 
                                          string overLimitBikeId, string materialBikeId)
		{
			OverLimitBikeRequest request = new OverLimitBikeRequest();
			// The bike to raise comes first and the material bike second, as in overLimitWeapon.
			request.send (overLimitBikeId, materialBikeId,
				delegate() {
					listener.onSuccess();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * フレンド
		 */
		// 承認済みフレンド一覧取得
		static public void getFriendList(GetFriendListListener.IEventListener listener)
		{
			GetFriendListRequest request = new GetFriendListRequest();
			request.send(
                delegate(List<Friend> result) {
                    listener.onSuccess (result);
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}

		// フレンド申請一覧取得
		static public void getFriendRequestList(GetFriendRequestListListener.IEventListener listener)
		{
			GetFriendRequestListRequest request = new GetFriendRequestListRequest();
			request.send(
                delegate(List<FriendRequest> result) {
                    listener.onSuccess (result);
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}

		// フレンド申請する
		static public void requestFriend(RequestFriendListener.IEventListener listener,
                                         OtherUser requestUser)
		{
			RequestFriendRequest request = new RequestFriendRequest();
			// The target user is passed as an OtherUser, for example from searchUser results.
			request.send(requestUser,
                         delegate() {
                             listener.onSuccess ();
                         } ,
                         delegate(int errorType, string message, string errors) {
                             listener.onFailed (errorType, message, errors);
                         });
		}
		// フレンド申請取消
		static public void requestCancelFriend(RequestCancelFriendListener.IEventListener listener, FriendRequest cancelRequest)
		{
			RequestCancelFriendRequest request = new RequestCancelFriendRequest();
			request.send(cancelRequest,
                delegate() {
                    listener.onSuccess ();
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}

		// フレンド申請承認
		static public void acceptFriend(AcceptFriendListener.IEventListener listener,
                                        string requestId)
		{
			AcceptFriendRequest request = new AcceptFriendRequest();
			// Accepting uses the request id string, while cancel and reject take the FriendRequest
			// object.
			request.send(requestId,
                delegate() {
                    listener.onSuccess ();
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}
		// フレンド申請拒否
		static public void requestRejectFriend(RequestRejectFriendListener.IEventListener listener, FriendRequest rejectRequest)
		{
			RequestRejectFriendRequest request = new RequestRejectFriendRequest();
			request.send(rejectRequest,
                delegate() {
                    listener.onSuccess ();
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}
		// フレンド解消(拒否・フレンド解除共通)
		static public void rejectFriend(RejectFriendListener.IEventListener listener, Friend rejectFriend)
		{
			RejectFriendRequest request = new RejectFriendRequest();
			request.send(rejectFriend,
                delegate() {
                    listener.onSuccess ();
                } ,
                delegate(int errorType, string message, string errors) {
                    listener.onFailed (errorType, message, errors);
                });
		}
		
		// フレンド検索
		static public void searchUser(SearchUserListener.IEventListener listener, 
			GameEnum.SearchUserType type, string userId)
		{
			SearchUserRequest request = new SearchUserRequest();
			// The search type and userId are sent together. Results arrive as OtherUser entries
			// usable with requestFriend.
			request.send(type, userId, 
				delegate (List<OtherUser> result) {
					listener.onSuccess(result);
				},
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * クエスト
		 */
		static public void getMissionList (IGetMissionListListener listener)
		{
			GetMissionListRequest request = new GetMissionListRequest ();
			request.send (
				delegate(List<Mission> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getMissionBossList (IGetMissionBossListListener listener,
                                               string missionId)
		{
			GetMissionBossListRequest request = new GetMissionBossListRequest ();
			request.send (missionId, 
				delegate(List<Boss> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		static public void getMissionEnemyList (IGetMissionEnemyListListener listener,
                                                string missionId)
		{
			GetMissionEnemyListRequest request = new GetMissionEnemyListRequest ();
			request.send (missionId, 
				delegate(List<Enemy> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getMissionGimmickList (IGetMissionGimmickListListener listener,
                                                  string missionId)
		{
			GetMissionGimmickListRequest request = new GetMissionGimmickListRequest ();
			request.send (missionId, 
				delegate(List<Gimmick> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 指定ミッション種別ミッションリスト取得
		 * chapterIdで取得するミッションに絞り込み（無くても動く）
		 */
		static public void getMissionCategoryList (IGetMissionListListener listener,
                                                   string missionCategory, string chapterId = null)
		{
			GetMissionCategoryListRequest request = new GetMissionCategoryListRequest ();
			// A null chapterId is passed through as is when the caller omits it.
			request.send (missionCategory, chapterId,
				delegate(List<Mission> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ミッションIDと1対多のミッション取得
		 * (例:(2章)ノーマルモード:強敵ミッション 全１８ミッション,EventMissionIdが2と1対多関係)
		 */
		static public void getMissionListByEventMissionId (IGetMissionListListener listener,
                                                           string eventMissionId)
		{
			GetMissionListByEventMissionIdRequest request = new GetMissionListByEventMissionIdRequest ();
			request.send (eventMissionId,
				delegate(List<Mission> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 指定イベントミッション種別リスト取得
		 */
		static public void getEventMissionList (IGetEventMissionListListener listener,
                                                GameEnum.EventCategory category)
		{
			GetEventMissionListRequest request = new GetEventMissionListRequest ();
			request.send (category,
				delegate(List<EventMission> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * イベントミッションIDと1対多のイベントミッション取得
		 * (例:(2章)ノーマルモード:強敵ミッション 全２０ミッション中,ターゲットミッション20件が1つのEventMissionId)
		 */
		static public void getEventMissionListFromEventId (IGetEventMissionListListener listener,
                                                           EventInfo eventInfo)
		{
			GetEventMissionListFromEventIdRequest request = new GetEventMissionListFromEventIdRequest ();
			request.send (eventInfo,
				delegate(List<EventMission> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * ランキング報酬
		 */
		static public void getFirstRankReward (IGetFirstRankRewardListener listener,
                                               Mission mission)
		{
			GetFirstRankRewardRequest request = new GetFirstRankRewardRequest ();
			request.send (mission,
              delegate(List<Reward> result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		/*
		 * クリア報酬データテーブル
		 */
		static public void getClearReward (IGetClearRewardListener listener, Mission mission)
		{
			GetClearRewardRequest request = new GetClearRewardRequest ();
			request.send (mission,
              delegate(List<Reward> result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		
		static public void getClearReward (IGetClearRewardListener listener, string missionId)
		{
			GetClearRewardRequest request = new GetClearRewardRequest ();
			// Overload taking a mission id string instead of a Mission, reporting to the same
			// listener type.
			request.send (missionId,
              delegate(List<Reward> result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		
		/*
		 * ミッション
		 */
		static public void startMission (StartMissionListener.IEventListener listener,
                                         Mission mission, Supporter selectSupporter)
		{
			StartMissionRequest request = new StartMissionRequest ();
			request.send (mission,selectSupporter,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ミッション(イベントから)
		 */
		static public void startMission (StartMissionListener.IEventListener listener, 
                Mission mission, EventMission eventMission, Supporter selectSupporter)
		{
			StartMissionRequest request = new StartMissionRequest ();
			// Event overload. The same request class also carries the EventMission between the
			// mission and the supporter.
			request.send (mission,eventMission,selectSupporter,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 継続
		 */
		static public void continueMission (ContinueMissionListener.IEventListener listener)
		{
			ContinueMissionRequest request = new ContinueMissionRequest ();
			request.send (
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * クリア報酬配布
		 */
		static public void endMission (EndMissionListener.IEventListener listener,
                                       Mission mission, long[] getItemCount,
                                       EndMissionRequest.MissionResultBase result)
		{
			// リトライはリトライ回数の記録のためだけに発行 リザルト情報は配布しない
			if (result.getResultType () == EndMissionRequest.RESULT_RETRY) {
				// A retry result ends here: the listener gets onRetrySuccess, and this method
				// sends no EndMissionRequest.
				listener.onRetrySuccess ();
				return;
			}

			EndMissionRequest request = new EndMissionRequest ();
			request.send (mission,getItemCount, result,
				delegate(EndMissionResult endMissionResult) {
					// getChange() decides the callback: false goes to onSuccess, true to onChange.
					// Both carry the same result object, so the listener must treat either as
					// completion.
					if(endMissionResult.getChange () == false){
						listener.onSuccess (endMissionResult);
					} else {
						listener.onChange (endMissionResult);
					}
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void endMission (EndMissionListener.IEventListener listener,
                                       Mission mission, EventMission eventMission, 
                                       long[] getItemCount, EndMissionRequest.MissionResultBase result)
		{
			// リトライはリトライ回数の記録のためだけに発行 リザルト情報は配布しない
			if (result.getResultType () == EndMissionRequest.RESULT_RETRY) {
				// Same retry short-cut as the overload without an event mission.
				listener.onRetrySuccess ();
				return;
			}

			EndMissionRequest request = new EndMissionRequest ();
			request.send (mission,eventMission, getItemCount,result,
				delegate(EndMissionResult endMissionResult) {
					// Same split between onSuccess and onChange as the other endMission overload.
					if(endMissionResult.getChange () == false){
						listener.onSuccess (endMissionResult);
					} else {
						listener.onChange (endMissionResult);
					}
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void retireMission (RetireMissionListener.IEventListener listener, Mission mission)
		{
			RetireMissionRequest request = new RetireMissionRequest ();
			request.send (delegate() {
				listener.onSuccess();
			} ,
			delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		// 報酬配布
		static public void addReward (AddRewardListener.IEventListener listener,
                                      Mission mission, ArrayList rewards, ArrayList itemBonus)
		{
			AddRewardRequest request = new AddRewardRequest ();
			// rewards and itemBonus are untyped ArrayLists, passed to the request unchanged.
			request.send (mission,rewards, itemBonus,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		} 
		
		/*
		 * アシスタント応援
		 */
		static public void getAssistantRequest (GetAssistantListener.IEventListener listener)
		{
			
			GetAssistantRequest request = new GetAssistantRequest ();
			request.send (
					delegate() {
							listener.onSuccess ();
					} ,
					delegate(int errorType, string message, string errors) {
							listener.onFailed (errorType, message, errors);
					});

		}
		
		
		static public void getChapterList (IGetChapterListListener listener,
                                           string missionCategory)
		{
			GetChapterListRequest request = new GetChapterListRequest ();
			// missionCategory is a string here, not a GameEnum value.
			request.send (missionCategory,
				delegate(List<Chapter> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		static public void getClearConditionList (IGetClearConditionListener listener,
                                                  string missionId)
		{
			GetClearConditionRequest request = new GetClearConditionRequest ();
			request.send (missionId,
				delegate(List<ClearCondition> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ギフト受取
		 * もらってないギフトの受け取らせようとした時は603が返ってくる
		 */
		static public void receiveGift (ReceiveGiftListener.IEventListener listener,
                                        List<Gift> gifts)
		{
			ReceiveGiftRequest request = new ReceiveGiftRequest ();
			// The whole list is sent in one request. Success carries no data, so the gift lists
			// must be fetched again by the caller.
			request.send (gifts, 
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * 未受取ギフトリスト
		 */
		static public void getGiftList (GetGiftListListener.IEventListener listener)
		{
			GetGiftListRequest request = new GetGiftListRequest ();
			request.send (
				delegate(List<Gift> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * 受取済みギフトリスト
		 */
		static public void getReceivedGiftList (GetReceivedGiftListListener.IEventListener listener)
		{
			GetReceivedGiftListRequest request = new GetReceivedGiftListRequest ();
			request.send (
				delegate(List<ReceivedGift> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * アイテムリスト
		 */
		static public void getItemList (GetItemListListener.IEventListener listener)
		{
			GetItemListRequest request = new GetItemListRequest ();
			request.send (
				delegate(List<Item> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * アイテム
		 */
		static public void getItem (GetItemListener.IEventListener listener, string itemId)
		{
			GetItemRequest request = new GetItemRequest ();
            request.send (itemId,
              delegate(Item result) {
                  listener.onSuccess (result);
              } ,
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}

		static public void getWeaponLibrary (GetWeaponLibraryListener.IEventListener listener)
		{
			GetWeaponLibraryRequest request = new GetWeaponLibraryRequest ();
			request.send (
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ランキング一覧
		 */
		static public void getRanking (GetRankingListener.IEventListener listener,
                                       int eventType, int limit, int offset)
		{
			GetRankingRequest request = new GetRankingRequest ();
			// eventType, limit and offset are passed unchanged. Paging is left to the caller and
			// the server.
			request.send (
				eventType,limit,offset,
				delegate(List<GetRankingResponse.Ranking> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/*
		 * ショップアイテム一覧
		 */
		static public void getShopItemList (GetShopItemListListener.IEventListener listener)
		{
			GetShopItemListRequest request = new GetShopItemListRequest ();
			request.send (
				delegate(List<ShopItem> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		/*
		 * ショップジェムアイテム一覧
		 */
		static public void getShopGemList (GetShopItemListListener.IEventListener listener)
		{
			GetShopGemListRequest request = new GetShopGemListRequest ();
			request.send (
				delegate(List<ShopItem> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getShopItem (GetShopItemListener.IEventListener listener,
                                        string productId, string receipt, string purchaseInfo, 
                                        string signature)
		{
			GetShopItemRequest request = new GetShopItemRequest ();
			request.send (productId,
				delegate(ShopItem result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * 合成(進化素材_進化後武器Id)事前処理
		 * 合成をおこなった場合の結果(ユーザ武器、ガチャ、)をマスタデータからではなくサーバから取得する
		 */
		static public void preComposition (PreCompositionListener.IEventListener listener,
                                           string id = "",
                                           GameEnum.CustomCategory category = GameEnum.CustomCategory.None,
                                           GameEnum.CustomExecuteType type  = GameEnum.CustomExecuteType.None,
                                           Dictionary<string, object> addition = null)
		{
			// Omitted arguments are still sent, as an empty id, None category, None type and null
			// addition.
			PreCompositionRequest request = new PreCompositionRequest ();
			request.send (id ,category, type, addition,
				delegate(Dictionary<string,object> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		} 

		/*
		 * 誕生地		
		 */
		static public void getNationalityList (GetNationalityListListener.IEventListener listener)
		{
			GetNationalityListRequest request = new GetNationalityListRequest ();
			request.send (
				delegate(List<Nationality> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * サポーター リスト
		 */
		static public void getSupporterList (GetSupporterListListener.IEventListener listener)
		{
			GetSupporterListRequest request = new GetSupporterListRequest ();
			request.send (
				delegate(List<Supporter> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		static public void getSupporterSkillList (GetSupporterSkillListListener.IEventListener listener, string supporterId)
		{
			GetSupporterSkillListRequest request = new GetSupporterSkillListRequest ();
			// Skill, learn-skill and open-skill lists use different requests. The first two share
			// GetSupporterSkillListListener.
			request.send (supporterId,
				delegate(List<SupporterSkill> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		static public void getSupporterLearnSkillList (GetSupporterSkillListListener.IEventListener listener, string supporterId)
		{
			GetSupporterLearnSkillListRequest request = new GetSupporterLearnSkillListRequest ();
			request.send (supporterId,
				delegate(List<SupporterSkill> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}


		static public void getSupporterOpenSkillList (GetSupporterOpenSkillListListener.IEventListener listener,string supporterId, long friendryLevel)
		{
			GetSupporterOpenSkillListRequest request = new GetSupporterOpenSkillListRequest ();
			request.send(supporterId, friendryLevel,
				delegate(List<SupporterSkill> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		static public void getSupporterTalkList (GetSupporterTalkListListener.IEventListener listener
			, string supporterId, long friendryLevel,GameEnum.SupporterTalkState talkState)
		{
			GetSupporterTalkListRequest request = new GetSupporterTalkListRequest ();
			// supporterId, friendryLevel and talkState are sent in this order.
			request.send(supporterId, friendryLevel,talkState,
				delegate(List<SupporterTalk> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * 会話
		 */
		static public void talkSupporter (TalkSupporterListener.IEventListener listener, Supporter supporter)
		{
			TalkSupporterRequest request = new TalkSupporterRequest ();
			request.send (supporter,
				delegate(){
					listener.onSuccess();
				},
              delegate(int errorType, string message, string errors) {
                  listener.onFailed (errorType, message, errors);
              });
		}
		
		/*
		 * サポーター
		 */
		static public void getSupporter (GetSupporterListener.IEventListener listener, string supporterId)
		{
			GetSupporterRequest request = new GetSupporterRequest();
			request.send (supporterId,
				delegate(Supporter result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * サポーター回復
		 */
		static public void recoverySupporter (RecoverySupporterListener.IEventListener listener, Supporter supporter)
		{
			RecoverySupporterRequest request = new RecoverySupporterRequest();
			request.send (supporter,
				delegate(){
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * 実績情報一覧
		 */
		static public void getAchievementList (GetAchievementListListener.IEventListener listener)
		{
			GetAchievementListRequest request = new GetAchievementListRequest();
			request.send (
				delegate(List<Achievement> result) {
					listener.onSuccess (result);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * 実績受取
		 */
		static public void receiveAchievement (ReceiveAchievementListener.IEventListener listener, Achievement achievement)
		{
			ReceiveAchievementRequest request = new ReceiveAchievementRequest ();
			request.send (achievement,
				delegate() {
					listener.onSuccess ();
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * ブリッジ設定告知信用課金開始
		 */
		static public void startBridgeTransaction (StartBridgeTransactionListener.IEventListener listener, ShopItem shopItem,
			string receipt = "", string purchaseInfo = "", string signature = "")
		{
			StartBridgeTransactionRequest request = new StartBridgeTransactionRequest ();
			// shopItem.Id is read before sending, so a null shopItem throws here and no
			// request is made. The purchase strings default to empty.
			request.send (shopItem.Id, receipt, purchaseInfo , signature ,
				delegate(string transId) {
					// The transaction id returned here is the value finishBridgeTransaction
					// expects as bridgeTransId.
					listener.onSuccess (transId);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}
		
		/*
		 * ブリッジ設定告知信用課金完了
		 */
		static public void finishBridgeTransaction (FinishBridgeTransactionListener.IEventListener listener, string bridgeTransId, string shopId,
			string receipt = "", string purchaseInfo = "", string signature = "")
		{
			FinishBridgeTransactionRequest request = new FinishBridgeTransactionRequest ();
			// The dictionary from the server goes to the listener unchanged.
			request.send (bridgeTransId, shopId, receipt, purchaseInfo , signature ,
				delegate(Dictionary<string, object> nature) {
					listener.onSuccess (nature);
				} ,
				delegate(int errorType, string message, string errors) {
					listener.onFailed (errorType, message, errors);
				});
		}

		/**
		 * ギフトコード投稿成功のお知らせ
		 */
		static public void inputSerialCode (InputSerialCodeListener.IEventListener listener, string inputCode)
		{
			// The refresh listeners are created before sending, so a failed code input still
			// creates them but never uses them.
			GetReceivedGiftListListener.IEventListener receivedListener = new GetReceivedGiftListListener.beginInputSerialCodeListener ();
			GetUserDataListener.IEventListener userDataListener = new GetUserDataListener.beginInputSerialCodeListener ();
			GetItemListListener.IEventListener itemListListener = new GetItemListListener.beginInputSerialCodeListener ();

			InputSerialCodeRequest request = new InputSerialCodeRequest ();
			request.send (inputCode, delegate() {
				// On success three refresh requests are started, and onSuccess is called right
				// after them without waiting. Their results go to the refresh listeners, not to
				// this listener.
				RequestHelper.getReceivedGiftList (receivedListener);
				RequestHelper.getUserData (userDataListener);
				RequestHelper.getItemList (itemListListener);
				listener.onSuccess ();
			}, delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}

		/**
		 * 招待コード投稿成功のお知らせ
		 */
		static public void inputInviteCode (InputInviteCodeListener.IEventListener listener, string inputCode)
		{
			// Invite codes refresh only received gifts and user data. The item list is not
			// fetched, unlike inputSerialCode.
			GetReceivedGiftListListener.IEventListener receivedListener = new GetReceivedGiftListListener.beginInputInviteCodeListener ();
			GetUserDataListener.IEventListener userDataListener = new GetUserDataListener.beginInputInviteCodeListener ();

			InputInviteCodeRequest request = new InputInviteCodeRequest ();
			request.send (inputCode, delegate() {
				RequestHelper.getReceivedGiftList (receivedListener);
				RequestHelper.getUserData (userDataListener);
				listener.onSuccess ();
			}, delegate(int errorType, string message, string errors) {
				listener.onFailed (errorType, message, errors);
			});
		}
	}
}
