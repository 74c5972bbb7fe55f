/*
 * Starts an application frame from a menu item. It resolves and loads the item's assembly file and
 * finds the public concrete type whose full name equals StartFrame. It then creates that type and
 * calls its Initialize and StartApplication methods by reflection. The shell object must implement
 * IApplicationMainFrame, whose StartedAppList numbers repeated launches and records each new
 * instance. On failure it shows a message box, writes to UsersLog and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Welvovel.Core.Interfaces;
using System.Windows.Forms;
using Welvovel.Core;

namespace Welvovel.Core.Shell
{
    /// <summary>
    /// загрузчик основного окна приложения
    /// вызов из меню приложения
    /// </summary>
    public class StarterAppFrame
    {
        /// <summary>
        /// основное приложение
        /// содержит коллекцию запущенных
        /// </summary>
        private Object ShellApp;
        /// <summary>
        /// информация о зарегистрированном пользователе приложения
        /// </summary>
        private AppUserInfo userInfo;

        /// <summary>
        /// конструктор для раннего подключения приложения
        /// </summary>
        /// <param name="ShellApp"></param>
        /// <param name="userInfo"></param>
        public StarterAppFrame(Object ShellApp, AppUserInfo userInfo, ApplicationMenuItem item = null)
        {
            this.ShellApp = ShellApp;
            this.userInfo = userInfo;

            // When an item is given, the application starts at once. The constructor discards the
            // created frame, so callers that need it call Process themselves.
            if (item != null)
                Process(item);
        }

        /// <summary>
        /// запуск приложения
        /// загрузка сборки из файла
        /// по параметрам из элемента меню
        /// </summary>
        /// <param name="item"></param>
        public object Process(ApplicationMenuItem item)
        {
            // The path is worked out from the applicationCatalog settings each time the property
            // is read.
            string fileName = item.FileName;

            //проверка наличия библиотеки 
            if (File.Exists(fileName) == false)
            {
                MessageBox.Show(string.Format("Не найдена библиотека : {0}", fileName), "Подключение сборки");
                UsersLog.WriteLog(string.Format("Не найдена библиотека : {0}", fileName));
                return null;
            }

            try
            {
                UsersLog.WriteLog(string.Format("Старт приложения : \"{0}\" {1}, {2}", item.FullName, item.StartFrame, item.Library));
                System.Reflection.Assembly asm = Assembly.LoadFile(fileName);

                AssemblyName assemblyName = AssemblyName.GetAssemblyName(fileName);
                System.Reflection.Assembly assembly = Assembly.Load(assemblyName);
                //загружаем сборку в текущий домен приложения
                if (assembly != null)
                {
                    // GetTypes throws when some types cannot be loaded. The catch below reports
                    // this as a start error.
                    Type[] assemblyTypes = assembly.GetTypes();
                    foreach (Type assemblyType in assemblyTypes)
                    {
                        //не захватываем интерфейсы,абстрактные и приватные классы,
                        if (assemblyType.IsInterface || assemblyType.IsAbstract || !assemblyType.IsPublic)
                        {
                            continue;
                        }

                        // The full name must match exactly, case included. When no type matches,
                        // the loop ends and Process returns null with no message.
                        if (assemblyType.FullName == item.StartFrame)
                        {
                            // Counts the listed captions that contain this item's name, then adds
                            // one for the new launch. Example: with "Reports[1]" already listed,
                            // nl becomes 2.
                            int nl = 0;
                            // If ShellApp does not implement IApplicationMainFrame, the as-cast
                            // gives null and the call throws. The catch then reports a start
                            // error.
                            if ((ShellApp as IApplicationMainFrame).StartedAppList() != null)
                            {
                                foreach (KeyValuePair<string, Object> pn in (ShellApp as IApplicationMainFrame).StartedAppList())
                                {
                                    if (pn.Key.Contains(item.ItemName))
                                        nl++;
                                }
                            }
                            nl++;


                            // The type needs a public parameterless constructor. Otherwise this
                            // throws and the catch reports a start error.
                            object obj = Activator.CreateInstance(assemblyType);
                            #region //инициализация
                            MethodInfo method = assemblyType.GetMethod("Initialize", Type.EmptyTypes);
                            if (method == null)
                                throw new Exception(string.Format("Не найден метод Initialize в типе {0}", assemblyType.ToString()));

                            method.Invoke(obj, null);
                            #endregion
                            #region //начало работы
                            //вызов стартового метода
                            method = assemblyType.GetMethod("StartApplication", BindingFlags.Public | BindingFlags.Instance);
                            if (method == null)
                                throw new Exception(string.Format("Не найден метод StartApplication в типе {0}", assemblyType.ToString()));

                            // Arguments follow the order of IApplicationFrame.StartApplication.
                            // The version is empty for the first copy (nl 1) and the number for
                            // later ones (nl 2 passes "2").
                            method.Invoke(obj, new object[] { ShellApp, nl > 1 ? nl.ToString() : "", userInfo, item.Parameters });
                            // nl is at least 1 here, so the key always carries a bracket, and a
                            // first launch is recorded as "Reports[1]".
                            if ((ShellApp as IApplicationMainFrame).StartedAppList() != null)
                                (ShellApp as IApplicationMainFrame).StartedAppList().Add(nl > 0 ? string.Format("{0}[{1}]", item.ItemName, nl) : item.ItemName, obj);
                            return obj;
                            #endregion
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Invoke wraps exceptions thrown inside the frame in TargetInvocationException.
                // The logged inner message therefore gives the real cause.
                MessageBox.Show(string.Format("Ошибка запуска приложения : {0} ({1})", item.ItemName, item.StartFrame), "Подключение сборки");
                UsersLog.WriteLog(string.Format("Ошибка запуска приложения : {0} ({1})", item.ItemName, item.StartFrame));
                UsersLog.WriteLog(ex);
                return null;
            }
            // Reached when the loop finds no type matching StartFrame.
            return null;
        }
    }
}
