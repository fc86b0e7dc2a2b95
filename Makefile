D=example/bin/WebControlsEx.dll
$D: src/BackLink.cs src/BackLink.bmp
	mkdir -p example/bin
	mcs -t:library -r:System.Web,System.Drawing -resource:src/BackLink.bmp,WebControlsEx.BackLink.bmp -out:$@ $<
check: $D
	./test
start: $D
	. example/start; wait
