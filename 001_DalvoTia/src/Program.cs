/*
 * Waits for a named process to exit, then copies an update directory over the program directory
 * and launches the program's executable. Main validates four arguments into static fields and
 * polls the process list every two seconds. After a set number of polls it kills the process
 * instead. Only when the process is gone or the kill succeeded does it copy the update tree
 * recursively and start the executable. The copy helpers log a failed file or subdirectory to the
 * console and go on with the rest.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DalvoTia
{
    public class Program
    {
        // Количество попыток закрытия программы.
        private static int maxCountAttempts = 10;

        // Статус активности программы.
        private static bool isActiveProcess = true;

        // Статус разрешения на обновление.
        private static bool isUpdateAllowed = false;

        // Путь расположения обновления.
        private static string updatePath = null;

        // Путь расположения программы.
        private static string programPath = null;

        // Имя исполняемого файла.
        private static string fileName = null;

        // Наименование закрываемого процесса.
        private static string processName = null;

        public static void Main(string[] args)
        {
            // Poll counter that starts at 1, so with maxCountAttempts at 10 the kill runs after
            // nine polls that still find the process, about 18 seconds after the first check.
            int time = 1;

            // Arguments are positional: process name, executable file name, program directory,
            // update directory; any other count is rejected before validation.
            if (args.Length == 4 && GettingParameters(args))
            {
                // Pause before the first check so the process being replaced has time to begin
                // shutting down.
                Thread.Sleep(2000);

                while (isActiveProcess)
                {
                    if (Process.GetProcessesByName(processName).Length != 0)
                    {
                        Console.WriteLine($"Процесс: [{processName}] пока не выгружен, попытка № {time}.");
                        Thread.Sleep(2000);
                        time++;

                        // Once polling hits the limit the loop always ends, either with permission
                        // to update or without it when the kill reported an error.
                        if (time >= maxCountAttempts)
                        {
                            if (KillProcessByName(processName))
                            {
                                isActiveProcess = false;
                                isUpdateAllowed = true;
                            }
                            else
                            {
                                isActiveProcess = false;
                            }
                        }
                    }
                    else
                    {
                        // The process is already gone, so the update may proceed without a kill.
                        isActiveProcess = false;
                        isUpdateAllowed = true;
                    }
                }

                // Extra pause so the killed or exited process can release its files before they
                // are overwritten.
                Thread.Sleep(2000);

                if (isUpdateAllowed)
                {
                    Console.WriteLine("[args(0)]\tНаименование процесса: " + processName);
                    Console.WriteLine("[args(1)]\tИмя файла: " + fileName);
                    Console.WriteLine("[args(2)]\tМесто расположение программы: " + programPath);
                    Console.WriteLine("[args(3)]\tМесто расположение обновления: " + updatePath);

                    // Target files with the same relative path are overwritten; files present only
                    // in the program directory are left in place.
                    FullCopyDirectory(new DirectoryInfo(updatePath), new DirectoryInfo(programPath));
                    Console.WriteLine("OK ...");

                    Thread.Sleep(2000);

                    // The executable path is built by joining with a backslash, so programPath
                    // should not end with one.
                    string exePath = programPath + "\\" + fileName;

                    if (File.Exists(exePath))
                    {
                        Process.Start(exePath);
                    }
                    else
                    {
                        Console.WriteLine("Проблема с запуском приложения. " +
                            $"Не найден файл по следующему пути: {exePath}.");
                        Console.ReadLine();
                    }
                }
                else
                {
                    Console.WriteLine("[args(0)]\tНаименование процесса: " + processName);
                    Console.WriteLine("[args(1)]\tИмя файла: " + fileName);
                    Console.WriteLine("[args(2)]\tМесто расположение программы: " + programPath);
                    Console.WriteLine("[args(3)]\tМесто расположение обновления: " + updatePath);
                    // The console waits for Enter here so the operator can read why nothing was
                    // updated.
                    Console.ReadLine();
                }
            }
            else
            {
                Console.WriteLine("Неверно указаны входящие параметры.");
                foreach (string line in args)
                {
                    Console.WriteLine(line);
                }
                Console.ReadLine();
            }
        }

        // Процесс завершает указанный процесс по его наименованию.
        private static bool KillProcessByName(string processName)
        {
            try
            {
                // An empty name is turned into an exception so it is reported by the same catch
                // and yields false.
                if (String.IsNullOrWhiteSpace(processName))
                    throw new Exception("Не задано имя процесса.");

                // Every process with this name is killed, not only the first found.
                foreach (Process proc in Process.GetProcessesByName(processName))
                {
                    proc.Kill();
                }

                // True is also returned when no matching process exists any more.
                return true;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return false;
            }
        }

        // Метод проверяет наличие требуемых параметров входа.
        private static bool GettingParameters(string[] args)
        {
            try
            {
                // Validation stops at the first empty argument, but fields assigned before it keep
                // their new values.
                StringValidation(ref processName, args[0]);
                StringValidation(ref fileName, args[1]);
                StringValidation(ref programPath, args[2]);
                StringValidation(ref updatePath, args[3]);

                return true;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return false;
            }
        }

        // Метод проверяет входной параметр на null или empty.
        private static void StringValidation(ref string obj, string message)
        {
            // Whitespace-only arguments count as empty and raise an exception that
            // GettingParameters catches.
            if (!String.IsNullOrWhiteSpace(message))
                obj = message;
            else
                throw new Exception("Параметр [obj] не может быть пустым");
        }

        // Метод копирует содержимое корневой папки
        private static void FullCopyDirectory(DirectoryInfo source, DirectoryInfo target)
        {
            // Проверка наличия и создание каталога, если необходимо 
            CheckingDirectory(target);
            // Копирование файлов файлов, содержащихся в каталоге
            FullCopyFiles(source, target);
            // Рекурсивное копирование каталога
            CopyIncomingDirectories(target, source.GetDirectories());
        }

        // Метод проверяет наличие указанного каталога
        // и создает его, если необходимо
        private static bool CheckingDirectory(DirectoryInfo specifiedDirectory)
        {
            try
            {
                // Creation errors are only written to the console; copying still goes on.
                if (!Directory.Exists(specifiedDirectory.FullName))
                    Directory.CreateDirectory(specifiedDirectory.FullName);

                return true;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return true;
            }
        }

        // Метод копирует все файлы, содержащиеся 
        // специфицированную папку
        private static void FullCopyFiles(DirectoryInfo specifiedDirectory, DirectoryInfo currentDirectory)
        {
            // Цикл копирования
            foreach (FileInfo file in specifiedDirectory.GetFiles())
            {
                try
                {
                    Console.WriteLine("Копирование: " + currentDirectory.FullName + "\\" + file.Name);
                    // The true flag overwrites an existing target file; a failure on one file is
                    // logged and the loop moves to the next.
                    file.CopyTo(System.IO.Path.Combine(currentDirectory.ToString(), file.Name), true);
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.ToString());
                }
            }
        }

        // Метод рекурсивно копирует все вложенные папки
        private static void CopyIncomingDirectories(DirectoryInfo currentDirectory, DirectoryInfo[] directoryInfos)
        {
            // Цикл обработки подкаталогов
            foreach (DirectoryInfo directoryInfo in directoryInfos)
            {
                // For update\bin\a.dll, the subdirectory bin is created under the program
                // directory and FullCopyDirectory recurses with that source and target pair,
                // giving program\bin\a.dll; a failing subdirectory is skipped with its whole
                // subtree.
                try
                {
                    // Получение подкаталога
                    DirectoryInfo incomingDirectoryInfo = currentDirectory.CreateSubdirectory(directoryInfo.Name);
                    // Рекурсивное копирование найденного подкаталога
                    FullCopyDirectory(directoryInfo, incomingDirectoryInfo);
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.ToString());
                }
            }
        }
    }
}
