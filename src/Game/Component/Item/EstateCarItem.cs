namespace Game.Component
{
    public class EstateCarItem : BaseItem
    {
        /// <summary>
        /// The car drives in from the left to where it stands, or away to the right.
        /// </summary>
        public void PlayMoveAnim(bool isArrive)
        {
            StartCoroutine(MoveX(isArrive ? -10 : 0, isArrive ? 0 : 10, 2));
        }
    }
}
