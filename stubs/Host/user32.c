/* Stand-in for USER32.dll's SendMessage under Mono (mapped by the component's dll.config); there are no window messages to send, so it does nothing. */
int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
