/* 入力関連 */

namespace Rebirth1.Sys
{
public class cInput {

	public cInput() {
	}
}
}
