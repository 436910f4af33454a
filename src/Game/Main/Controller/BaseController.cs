/*
 * Base for controllers whose constructor calls the overridable BindGlobalEvents hook, which is
 * empty unless a subclass overrides it.
 */
namespace Game.Main.Controller
{
    /// <summary>
    /// 游戏keyController 基类
    /// </summary>
    public class BaseController : Game.Core.EventObject
    {
        public BaseController()
        {
            // The override runs before any subclass constructor body, so it cannot see state that
            // body sets.
            BindGlobalEvents();
        }

        /// <summary>
        /// 绑定全局事件之类的协助
        /// </summary>
        protected virtual void BindGlobalEvents()
        {
        }
    }
}
