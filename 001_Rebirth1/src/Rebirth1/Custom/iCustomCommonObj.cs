/*
 * Gives custom-screen common parts a single destroy call for their owner to invoke.
 */
namespace Rebirth1.Custom
{
	// カスタム画面の共通部品. ウィンドウと一緒に破棄される.
	public interface iCustomCommonObj
	{
		void destroy();
	}
}
