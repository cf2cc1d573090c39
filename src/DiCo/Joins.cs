// DiCo.Program reads the mutex name through ApplicationIdentity: the application information
// (an alias, so it wins over System.ApplicationIdentity).
global using ApplicationIdentity = Storage.ApplicationInfo;
