// Stand-in for the separate "Dirty Money" mod's wallet, written from how ManagePlayerFunds calls
// it by reflection: a balance kept for the game session, added to, read and deducted.
namespace Dirty_Money
{
    public static class AddRemove
    {
        static int wallet;

        public static void AddDirtyMoney(int amount) => wallet += amount;

        public static int DirtyMoneyWallet() => wallet;

        public static void DeductDirtyMoney(int amount) => wallet -= amount;
    }
}
