/*
 * Supplies Russian texts for the report viewer's toolbar, menus, prompts and messages. GetLocal
 * picks the set by the current culture's LCID: the neutral and specific Russian and Ukrainian
 * cultures all get the same Russian set RU, and every other culture gets null. Each RU property
 * returns a constant string, so an instance holds no state.
 */
using System.Globalization;
using Microsoft.Reporting.WinForms;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    public static class ReportViewerMessages
    {
        public static IReportViewerMessages GetLocal()
        {
            // LCIDs 25 and 34 are the neutral Russian and Ukrainian cultures, and 1049 and 1058
            // are the specific Russia and Ukraine ones; a culture such as en-US falls through to
            // null.
            switch (CultureInfo.CurrentCulture.LCID)
            {
                case 25: // русский
                case 34: // украинский
                case 1049: // русский
                case 1058: // украинский
                    return new RU();
            }
            // Callers must handle null, which means no localized set exists for this culture.
            return null;
        }
        /// <summary>
        /// Implements IReportViewerMessages with fixed Russian strings; it has no fields and needs
        /// no constructor arguments.
        /// </summary>
        public class RU : IReportViewerMessages
        {
            /// <summary>
            /// Tooltip and menu texts for the same command are kept as separate literals even when
            /// they are identical, as for Back here, so each can be reworded on its own.
            /// </summary>
            public string BackButtonToolTip
            {
                get { return "Назад"; }
            }

            public string BackMenuItemText
            {
                get { return "Назад"; }
            }

            public string ChangeCredentialsText
            {
                get { return "Изменить учетные данные"; }
            }

            /// <summary>
            /// CurrentPaget is the source text for CurrentPageTextBoxToolTip below, so changing it
            /// changes that tooltip too.
            /// </summary>
            public string CurrentPaget
            {
                get { return "Текущая страница"; }
            }

            public string DocumentMapButtonToolTip
            {
                get { return "Схема документа"; }
            }

            public string CurrentPageTextBoxToolTip
            {
                // Returns the CurrentPaget text rather than its own literal, which keeps the two
                // in step.
                get { return CurrentPaget; }
            }

            public string DocumentMapMenuItemText
            {
                get { return "Схема документа"; }
            }

            public string ExportButtonToolTip
            {
                get { return "Экспорт"; }
            }

            public string ExportMenuItemText
            {
                get { return "Экспорт"; }
            }

            /// <summary>
            /// FalseValueText and TrueValueText give the words shown for false and true values.
            /// </summary>
            public string FalseValueText
            {
                get { return "Нет"; }
            }

            /// <summary>
            /// Find has separate short button text and tooltip; the find-next pair below differs
            /// only by a trailing ellipsis in the tooltip.
            /// </summary>
            public string FindButtonText
            {
                get { return "Поиск"; }
            }

            public string FindButtonToolTip
            {
                get { return "Найти"; }
            }

            public string FindNextButtonText
            {
                get { return "Найти далее"; }
            }

            public string FindNextButtonToolTip
            {
                get { return "Найти далее ..."; }
            }

            public string FirstPageButtonToolTip
            {
                get { return "Первая страница"; }
            }

            public string LastPageButtonToolTip
            {
                get { return "Последняя страница"; }
            }

            public string NextPageButtonToolTip
            {
                get { return "Следующая страница"; }
            }

            public string NoMoreMatches
            {
                get { return "Поиск завершен. Больше совпадений не найдено."; }
            }

            public string NullCheckBoxText
            {
                get { return ""; }
            }

            public string NullCheckBoxToolTip
            {
                get { return ""; }
            }

            public string NullValueText
            {
                get { return ""; }
            }

            /// <summary>
            /// Holds only the word itself, with no page numbers or spaces.
            /// </summary>
            public string PageOf
            {
                get { return "из"; }
            }

            public string PageSetupButtonToolTip
            {
                get { return "Параметры страницы"; }
            }

            public string PageSetupMenuItemText
            {
                get { return "Параметры страницы"; }
            }

            public string ParameterAreaButtonToolTip
            {
                get { return "Выберите значения параметра"; }
            }

            public string PasswordPrompt
            {
                get { return "Пароль"; }
            }

            public string PreviousPageButtonToolTip
            {
                get { return "Предыдущая страница"; }
            }

            public string PrintButtonToolTip
            {
                get { return "Печать"; }
            }

            public string PrintLayoutButtonToolTip
            {
                get { return "Разметка страницы"; }
            }

            public string PrintLayoutMenuItemText
            {
                get { return "Разметка страницы";}
            }

            public string PrintMenuItemText
            {
                get { return "Печать";}
            }

            public string ProgressText
            {
                get { return "Создание отчета, подождите"; }
            }

            public string RefreshButtonToolTip
            {
                get { return "Обновить"; }
            }

            public string RefreshMenuItemText
            {
                get { return "Обновить";}
            }

            /// <summary>
            /// Repeats the same text that FindButtonToolTip returns.
            /// </summary>
            public string SearchTextBoxToolTip
            {
                get { return "Найти"; }
            }

            public string SelectAll
            {
                get { return "Выделить все"; }
            }

            public string SelectAValue
            {
                get { return "Выберите значение"; }
            }

            public string StopButtonToolTip
            {
                get { return "Остановить"; }
            }

            public string StopMenuItemText
            {
                get { return "Остановить"; }
            }

            /// <summary>
            /// TextNotFound and NoMoreMatches are separate search outcomes: no hit at all, versus
            /// the search ending after earlier hits.
            /// </summary>
            public string TextNotFound
            {
                get { return "Текст не найден" ;}
            }

            public string TotalPagesToolTip
            {
                get { return "Всего страниц"; }
            }

            public string TrueValueText
            {
                get { return "Да"; }
            }

            /// <summary>
            /// Pairs with PasswordPrompt above as the two credential field labels.
            /// </summary>
            public string UserNamePrompt
            {
                get { return "Имя пользователя"; }
            }

            public string ViewReportButtonText
            {
                get { return "Просмотр отчета"; }
            }

            public string ViewReportButtonToolTip
            {
                get { return "Просмотр отчета"; }
            }

            public string ZoomControlToolTip
            {
                get { return "Масштаб"; }
            }

            public string ZoomMenuItemText
            {
                get { return "Масштаб"; }
            }

            /// <summary>
            /// The two zoom modes fit the page width or the whole page.
            /// </summary>
            public string ZoomToPageWidth
            {
                get { return "По ширине страницы"; }
            }

            public string ZoomToWholePage
            {
                get { return "На всю страницу"; }
            }
        }

    }
}
