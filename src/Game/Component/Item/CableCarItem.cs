namespace Game.Component
{
    public class CableCarItem : BaseItem
    {
        /// <summary>
        /// The cabin comes along its cable from the right to where it stands, or leaves to the left.
        /// </summary>
        public void PlayMoveAnim(bool isArrive)
        {
            StartCoroutine(MoveX(isArrive ? 10 : 0, isArrive ? 0 : -10, 3));
        }
    }
}
