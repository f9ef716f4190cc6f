global using NwndSpWa;
global using NwndSpWaAPI;
