run: example.exe
	mono $< $(ARGS)

test: example.exe
	mono $< 200 100 300 | diff tests/expected.txt -

example.exe: src/VibratorImp.cs stubs/UnityEngine.cs example/Example.cs
	mcs -out:$@ $^
