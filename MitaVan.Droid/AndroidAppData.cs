namespace MitaVan.Droid
{
    /// <summary>
    /// State that the background reminder jobs share: the signed-in user read from userInfo,
    /// whose appURL they replace with the client's resolved URL.
    /// </summary>
    public static class AndroidAppData
    {
        public static userInfo _notificationUserData;
    }
}
