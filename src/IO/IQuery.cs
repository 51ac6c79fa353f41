using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    public interface IQuery
    {
        /// <summary>
        /// получен байт для обработки
        /// </summary>
        event NewByteEventHandler ReadByte;
        /// <summary>
        /// Ошибка от канала СВЯЗИ
        /// </summary>
        event ErrChannelEventHandler ErrChannel;
        /// <summary>
        /// событие обрывающее процесс. Его обрабатывает сам канал ввода вывода
        /// по нему он не вызывает обработчик
        /// </summary>
        event EventHandler Reset;
        /// <summary>
        /// запрос который нужно передать
        /// </summary>
        byte[] Item { get; }
        /// <summary>
        /// ответ, который был получен
        /// </summary>
        byte[] Response { get; }
        /// <summary>
        /// длина запроса
        /// </summary>
        int Length { get; }
        /// <summary>
        /// Ссылка орган(прибор) для которого был создан запрос
        /// </summary>
        IDevice CurrentDevice { get; }
        /// <summary>
        /// Задержка в мс перед отправкой пакета tRAT901 по умолчанию 3,5*10*1000/BaudRate + 1;
        /// </summary>
        int Delay { get; }
        /// <summary>
        /// Обработчик входящего байта от блока обработче ODBus должен вызвать событие 
        /// для обработки Запроса в случае ответа на запрос
        /// для передачи ошибки обработки
        /// должен произвести определение конца ответа и вызвать EndRead
        /// </summary>
        /// <param name="b">байт из потока входного</param>
        void NewByte(byte b);
        /// <summary>
        /// сообщить Вышестоящему протоколу об ошибке и закончить процесс обработки запроса
        /// </summary>
        /// <param name="err">объект оипсывающий ошибку</param>
        void OnErrChannel(IErrChannel err);
        /// <summary>
        /// Успешное окончание выполнения запроса.
        /// </summary>
        void EndRead();
    }
}
