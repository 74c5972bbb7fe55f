namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Plain mutable data holder with no validation; every string may be null and Status defaults
    /// to false until set.
    /// </summary>
    public class CameraData
    {
        /// <summary>
        /// Идентификатор камеры
        /// </summary>
        public string UID { get; set; }
        /// <summary>
        /// Название камеры
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Статус камеры
        /// </summary>
        public bool Status{get;set;}
        /// <summary>
        /// Ссылка на изображение скриншота с камеры
        /// </summary>
        public string ScreenShotUri { get; set; }
    }
}
