namespace Game.Const
{
    /// <summary>
    /// Depth offsets along z. The steps nest: ITEM_INSIDE_GAP (0.00001) is 1/100 of ITEM_GAP
    /// (0.001), so about 100 inner steps fit inside one item before reaching the next item's depth.
    /// </summary>
    public class ZAxisConst
    {
        /// <summary>
        /// 物品深度差异层级 （同级）
        /// </summary>
        public const float ITEM_GAP = 0.001f;
        /// <summary>
        /// 物品内部深度差异 （同级 同深度）
        /// </summary>
        public const float ITEM_INSIDE_GAP = 0.00001f;
        /// <summary>
        /// 物品内部深度差异 特效（同级 同深度）
        /// </summary>
        public const float ITEM_INSIDE_EFC = 0.0004f;
        /// <summary>
        /// 背景前插图深度差异 （同级 同深度）
        /// </summary>
        public const float ITEM_FRONT_GAP = 0.0005f;
        /// <summary>
        /// 背景后插图深度差异 （同级 同深度）
        /// </summary>
        public const float ITEM_BACK_GAP = 0.0005f;
        /// <summary>
        /// 背景水印图
        /// </summary>
        public const float ITEM_WATER_GAP = 0.0007f;
        //拖拽物品层级
        public const float DRAG_ITEM = -5;
        //拖拽物品深度间隙
        public const float DRAG_ITEM_GAP = 0.001f;
        //场景图层层级
        public const float SCENE_LAYER_Z = 0;
        //场景材质层级 
        public const float SCENE_LAYER_TEXTURE_Z = 5;
        //叙事分布层级
        public const float DIST_LAYER_Z = 6;
        //存储根物体层级
        public const float STORAGE_BOX_Z = -1;
    }
}
