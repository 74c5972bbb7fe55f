namespace Obvevik.Calsarel.Auto.Data {
    #region Using directives

    using Welvovel.Core.Data;

    #endregion

    /// <summary> Сущность COM порта.</summary>
    public class ComPortsEntity : Entity {
        /// <summary> Id COM порта </summary>
        [BindableField]
        public TRowId Id { get; private set; }

        /// <summary> Com порт </summary>
        [BindableField]
        public TShortString ComPort { get; private set; }

        /// <summary> Скорость передачи бод/с </summary>
        [BindableField]
        public TInt BaundRate { get; private set; }

        /// <summary> Кол-во битов в байте </summary>
        [BindableField]
        public TInt DataBits { get; private set; }

        /// <summary> Количество стоп бит </summary>
        [BindableField]
        public TShortString StopBits { get; private set; }

        /// <summary> Отклонение </summary>
        [BindableField]
        public TInt Deviation { get; private set; }

        /// <summary> Статус </summary>
        [BindableField]
        public TInt Status { get; private set; }

        /// <summary> Id создателя </summary>
        [BindableField]
        public TInt CreatorId { get; private set; }

        /// <summary> Время создания </summary>
        [BindableField]
        public TDateTime Created { get; private set; }

        /// <summary> Id изменившего </summary>
        [BindableField]
        public TInt ChangerId { get; private set; }

        /// <summary> Время изменения </summary>
        [BindableField]
        public TDateTime Changed { get; private set; }

        /// <summary> Ёмкость </summary>
        [BindableField]
        public TMoney Capacity { get; private set; }

        /// <summary> Имя комьютера </summary>
        [BindableField]
        public TString MachineName { get; private set; }

        /// <summary> Состояние сигнала квитирования </summary>
        [BindableField]
        public TInt HandShake { get; private set; }

        /// <summary> Инициализирует новый экземпляр класса <see cref="ComPortsEntity"/>.</summary>
        public ComPortsEntity() {
            // Every field object is created here so that no property is ever null. The setters are
            // private, so each field keeps this same instance for the life of the entity, and only
            // its value is changed.
            Id = new TRowId();
            ComPort = new TShortString();
            BaundRate = new TInt();
            DataBits = new TInt();
            // Stop bits are held as a short string, not a number.
            StopBits = new TShortString();
            Deviation = new TInt();
            Status = new TInt();
            CreatorId = new TInt();
            Created = new TDateTime();
            ChangerId = new TInt();
            Changed = new TDateTime();
            // Capacity uses the money type, which keeps fractional values, while Deviation is a
            // whole number.
            Capacity = new TMoney();
            MachineName = new TString();
            // Handshake is stored as an integer code, so it must be mapped to the port's handshake
            // setting wherever it is used.
            HandShake = new TInt();
        }
    }
}
