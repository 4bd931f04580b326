run: example.exe
	mono $< $(ARGS)

test: example.exe
	mono $< 200 100 300 | diff tests/expected.txt -
	MISSING=tool.norribex.unitytools.Vibrator mono $< 1 2>&1 | grep -c "service err" | grep -x 3
	mvn test-compile
	cd target/test-classes && jar xf ~/.m2/repository/androidx/test/monitor/1.8.0/*.aar classes.jar && jar xf classes.jar
	mvn test

example.exe: src/VibratorImp.cs stubs/UnityEngine.cs example/Example.cs
	mcs -out:$@ $^
