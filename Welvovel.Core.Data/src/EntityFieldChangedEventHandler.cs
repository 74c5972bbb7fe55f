namespace Welvovel.Core.Data
{
    /// <summary>Делегат обработчика события изменения значения колонки сущности</summary>
    public delegate void EntityFieldChangedEventHandler(object sender, EntityFieldChangedEventArgs e);
}
