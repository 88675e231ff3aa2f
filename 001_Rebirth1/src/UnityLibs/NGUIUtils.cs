using UnityEngine;

namespace UnityLibs
{
    public class NGUIUtils
    {
        // アタッチしているスクリプト名とメソッド名を指定して、スクリプトの切り替えを可能にする
        public static void setButtonEvent(GameObject parent, MonoBehaviour target, string methodName)
        {
            // parent must have a UIButtonMessage. The target method is found by name, so renaming
            // it breaks the link without a compile error.
            UIButtonMessage buttonMessage = parent.GetComponent<UIButtonMessage>();
            buttonMessage.target = target.gameObject;
            buttonMessage.functionName = methodName;
        }

        // AtlasとSpriteNameを指定してImageを取得
        public static void setSprite(UISprite sprite, UIAtlas atlas, string spriteName)
        {
            sprite.atlas = atlas;
            sprite.spriteName = spriteName;
        }

        // 親オブジェクトからAtlasとSpriteName取得
        public static void setSprite(UISprite sprite, GameObject parent, string spriteName)
        {
            // Reuses the atlas of the parent's own UISprite.
            UIAtlas atlas = parent.GetComponent<UISprite>().atlas;
            NGUIUtils.setSprite(sprite, atlas, spriteName);
        }

        // Resourcesフォルダ内に性転するAtlasとSpriteNameから取得
        public static void setSprite(UISprite sprite, string path, string spriteName)
        {
            // path is relative to a Resources folder. Resources.Load returns null when nothing is
            // found there, which leaves the sprite with no atlas.
            UIAtlas atlas = Resources.Load<UIAtlas>(path);
            NGUIUtils.setSprite(sprite, atlas, spriteName);
        }
        
        // Resources内に生成された、オブジェクトを取得(何もない場合は、初期形のものを返す。※仕様)
        public static void setSprite(GameObject parent, string gameObjectName, UIAtlas atlas, string spriteName)
        {
            // gameObjectName may be a child name or path. A missing child throws on GetComponent.
            UISprite sprite = parent.transform.Find(gameObjectName).GetComponent<UISprite>();
            NGUIUtils.setSprite(sprite, atlas, spriteName);
        }

        // 指定したSpriteにAtlasを設定
        public static void setAtlas(UISprite sprite, UIAtlas atlas)
        {
            sprite.atlas = atlas;
        }

        // 指定したオブジェクトのSpriteにAtlasを設定
        public static void setAtlas(GameObject parent, string gameObjectName, UIAtlas atlas)
        {
            UISprite sprite = parent.transform.Find(gameObjectName).GetComponent<UISprite>();
            NGUIUtils.setAtlas(sprite, atlas);
        }

        // 指定したSpriteのサイズを設定
        public static void setLocalScale(UISprite sprite, Vector3 scale)
        {
            sprite.gameObject.transform.localScale = scale;
        }

        // 指定したオブジェクトの子を写真乗移動させる( ※ 重複なし )
        public static void reposition(UIGrid parent)
        {
            parent.Reposition();
        }

        // 指定したオブジェクトの子を写真移動させる( 重複の可能性あり )
        public static void reposition(GameObject parent)
        {
            // parent must have a child named "Grid" that carries a UIGrid.
            GameObject gameObjectGrid = parent.transform.FindChild("Grid").gameObject;
            UIGrid grid = gameObjectGrid.GetComponent<UIGrid>();

            grid.Reposition();
        }

        // 表示する位置を初期位置に設定する( 重複の可能性あり )
        public static void resetScroll(UIScrollView parent)
        {
            parent.ResetPosition();
        }
        
        public static void resetScroll(GameObject parent)
        {
            UIScrollView scrollView = parent.GetComponentInChildren<UIScrollView>();

            NGUIUtils.resetScroll(scrollView);
        }

        /// <summary>
        /// grid is the parent of the "Grid" child, not the UIGrid itself. It is repositioned before
        /// the scroll reset so the reset sees the new layout.
        /// </summary>
        public static void resetScroll(GameObject scrollView, GameObject grid)
        {
            UIScrollView scroll = scrollView.GetComponent<UIScrollView>();

            NGUIUtils.reposition(grid);

            scroll.ResetPosition();
        }
    }
}
